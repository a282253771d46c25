/*
 * Wraps a telephone box driven through the native UBox API in static state and events. OpenUBox
 * registers UBoxEventHandle as the box callback. From then on each box event is logged to a text
 * file, updates shared fields (box handle, call direction, start time, number, duration) and
 * raises the matching public event. CallUp dials through the handle saved by the latest callback,
 * so it needs OpenUBox and at least one event first. Subscribers are called directly, or through
 * uiControl.Invoke when uiControl is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.Utility
{
    public class Phone
    {
        /// <summary>
        /// When set, every event is delivered by Invoke on this control's thread. Invoke needs the
        /// control's handle to exist, and any failure there is swallowed.
        /// </summary>
        public static Control uiControl = null;
        /// <summary>
        /// Holds the delegate passed to ubox_open; a non-null value marks the box as open. Keeping
        /// it in a static field keeps the delegate reachable for as long as the box may call it.
        /// </summary>
        private static UBox.UBoxEventNotifyProc _uboxCallBackHandle = null;

        #region 电话事件

        /// <summary>
        /// 设备连接
        /// </summary>
        public static event PhoneStatusNotifyEventHandler DevicePlugIn;
        /// <summary>
        /// 设备断开
        /// </summary>
        public static event PhoneStatusNotifyEventHandler DevicePlugOut;
        /// <summary>
        /// 设备告警
        /// </summary>
        public static event PhoneStatusNotifyEventHandler DeviceAlarm;
        /// <summary>
        /// 挂机
        /// </summary>
        public static event PhoneStatusNotifyEventHandler LineHang;
        /// <summary>
        /// 响铃
        /// </summary>
        public static event PhoneStatusNotifyEventHandler LineRing;
        /// <summary>
        /// 呼叫取消
        /// </summary>
        public static event PhoneStatusNotifyEventHandler CancelRing;
        /// <summary>
        /// 接起电话
        /// </summary>
        public static event PhoneStatusNotifyEventHandler PhoneUp;
        /// <summary>
        /// 挂起电话
        /// </summary>
        public static event PhoneCallEventHandler PhoneDown;
        /// <summary>
        /// 来电
        /// </summary>
        public static event PhoneCallEventHandler PhoneCallIn;
        /// <summary>
        /// 去电
        /// </summary>
        public static event PhoneCallEventHandler PhoneCallOut;

        /// <summary>
        /// 通话时间
        /// </summary>
        public static int CallDuration
        {
            // Set at hang-up from the start time, then reset to 0 once PhoneDown has been raised,
            // so reading it afterwards gives 0.
            get { return _callDuration; }
        }

        private static bool _telOn = false;
        public static bool TelOn
        {
            get { return _telOn; }
        }

        private static int _userid =0;
        private static string _callNumber = string.Empty;
        /// <summary>
        /// Stays -1 until the first callback stores the real handle; CallUp passes whatever value
        /// is current.
        /// </summary>
        private static int UboxId = -1;   //存句柄
        private static bool isCallOut = false;//是否是去电
        private static bool isCallIn = false;//是否是来电
        private static object objLock = new object();
        private static int _callDuration = 0;


        /// <summary>
        /// DateTime.MinValue marks that no call is being timed.
        /// </summary>
        private static DateTime startCall;//开始通话时间

        /// <summary>
        /// true:已经接起电话，通话中
        /// </summary>
        public static bool IsTelUp { get; set; }

        /// <summary>
        /// true:保持着通话中
        /// </summary>
        public static bool IsKeepCall { get; set; }

        /// <summary>
        /// 打开盒子
        /// </summary>
        public static bool OpenUBox()
        {
            // Returns true only when this call opened the box. A second call while open returns
            // false, and so does any exception from ubox_open, which leaves the box closed for a
            // later try.
            var result = false;
            try
            {
                if (_uboxCallBackHandle == null)
                {
                    _uboxCallBackHandle += UBoxEventHandle;
                    UBox.ubox_open(_uboxCallBackHandle, ENUM_UBOX_WORK_MODE.UBOX_MODE_RECORD);//开始启用呼叫板
                    result = true;
                    // The call flags start cleared for the new session.
                    IsTelUp = false;
                    IsKeepCall = false;
                }
            }
            catch
            {
                _uboxCallBackHandle = null;
            }
            return result;
        }

        /// <summary>
        /// 拨打电话
        /// </summary>
        /// <param name="pNumber">通话号码</param>
        /// <returns>能否拨打</returns>
        public static bool CallUp(string pNumber,int userID)
        {
            // The number is stored before dialling so that later DTMF and hang-up events report
            // it. userID is passed along as the second argument of the call event data.
            _callNumber = pNumber;
            _userid = userID;
            //拨
            var ret = UBox.ubox_send_dtmf(new IntPtr(UboxId), _callNumber);

            // Only a return of 0 counts as success. Any other value raises DeviceAlarm, clears
            // IsKeepCall and returns false.
            switch (ret)
            {
                case 0://拨号成功
                    // Blocks the calling thread for four seconds before reporting success; if that
                    // is the UI thread, the window stops responding meanwhile.
                    System.Threading.Thread.Sleep(4000);
                    break;
                default://拨号失败
                    RaiseStatusEvent(DeviceAlarm);
                    IsKeepCall = false;
                    return false;
            }
            
            return true;
        }

        /// <summary>
        /// 关闭盒子
        /// </summary>
        public static void CloseUBox()
        {
            try
            {
                // The box is closed only if OpenUBox succeeded, and clearing the field lets
                // OpenUBox open it again. If ubox_close throws, the exception is ignored and the
                // field stays set.
                if (_uboxCallBackHandle != null)
                {
                    UBox.ubox_close();
                    _uboxCallBackHandle = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by native code with the box handle, the event id and four raw parameters whose
        /// meaning depends on the event.
        /// </summary>
        private static void UBoxEventHandle(int uboxHnd, int eventID, uint param1, uint param2, uint param3, uint param4)
        {
            // Every event refreshes the stored handle that CallUp uses.
            UboxId = uboxHnd;//存句柄

            // A log that cannot be written must not stop the event on the box's thread.
            try
            {
                WritePhoneLog(UboxId, eventID);
            }
            catch
            {
            }
            switch ((ENUM_UBOX_EVENT)eventID)
            {
                    //通过设备插入
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLUG_IN:
                   // A plugged-in box counts as available, and any held call state is dropped.
                   _telOn = true;
                   IsKeepCall = false;
                   if (DevicePlugIn != null)
                       RaiseStatusEvent(DevicePlugIn);
                   break;
                    //设备移除
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLUG_OUT:
                   _telOn = false;
                   if (DevicePlugOut != null)
                       RaiseStatusEvent(DevicePlugOut);
                   break;
                    //报警
                case ENUM_UBOX_EVENT.UBOX_EVENT_ALARM:
                   // Any alarm marks the telephone as off, but DeviceAlarm is raised only when
                   // param1 is 4.
                   _telOn = false;
                   if (param1 == 4 && DeviceAlarm != null)
                       RaiseStatusEvent(DeviceAlarm);//param1 4是断开
                   break;
                   //呼叫取消     
                case ENUM_UBOX_EVENT.UBOX_EVENT_RING_CANCEL:
                   // The call that rang in ended unanswered, so a later hang-up times nothing.
                   IsKeepCall = false;
                   isCallIn = false;
                   startCall = DateTime.MinValue;
                   RaiseStatusEvent(CancelRing);
                   break;
                    //接起电话
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_HOOK_OFF:
                   IsTelUp = true;
                   RaiseStatusEvent(PhoneUp);
                   break;
                    //来电
                case ENUM_UBOX_EVENT.UBOX_EVENT_CALLER_ID:
                   // An incoming call starts timing when the caller ID arrives, so the duration
                   // reported at hang-up includes the ringing before pick-up.
                   IsKeepCall = true;
                   isCallIn = true;
                   startCall = DateTime.Now;
                   _callDuration = 0;
                   if (PhoneCallIn != null)
                   {
                       // param1 and param2 are read as pointers to native ANSI strings and become
                       // the first two arguments of the event data.
                       var args = new PhoneCallerEventArgs(Marshal.PtrToStringAnsi(new
                           IntPtr(param1)),
                           Marshal.PtrToStringAnsi(new IntPtr(param2)), DateTime.Now
                           , true, 0);
                       RaiseCallEvent(PhoneCallIn, args);
                   }
                   break;
                    //去电
                case ENUM_UBOX_EVENT.UBOX_EVENT_DTMF_DOWN:
                   // Each pressed key is appended as a character. When the number reaches exactly
                   // eight characters, the call counts as outgoing and timing starts, for example
                   // on the eighth digit of 12345678 typed from an empty number. A number already
                   // longer than eight, such as one set by CallUp, never triggers this.
                   _callNumber += (char)param1;
                   if (_callNumber.Length == 8)
                   {
                       isCallOut = true;
                       IsKeepCall = true;
                       startCall = DateTime.Now;
                   }
                   break;
                   //忙音
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_BUSY_TONE:
                   IsKeepCall = false;
                   break;
                   //去电拨号完成
                case ENUM_UBOX_EVENT.UBOX_EVENT_CALLOUTFINISH:
                   // Finishing the dial restarts timing from this moment, replacing any start set
                   // by DTMF, and reports the stored number and user id.
                   IsKeepCall = true;
                   isCallOut = true;
                   startCall = DateTime.Now;
                   _callDuration = 0;
                   if (PhoneCallOut != null)
                   {
                       var args = new PhoneCallerEventArgs(_callNumber,_userid.ToString(), DateTime.Now, true, 0);
                       RaiseCallEvent(PhoneCallOut, args);
                   }
                   break;
                    //挂机
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_HOOK_UP:

                    // Duration counts only for a call marked incoming or outgoing that has a start
                    // time. For example, a start at 10:00:00 and a hang-up at 10:01:30.4 give 90.4
                    // seconds, which Convert.ToInt32 rounds to 90; a value ending in .5 goes to
                    // the even number.
                    if (isCallOut || isCallIn)//计算通话时间
                    {
                        if (startCall != DateTime.MinValue)//把开始通话时间作比较.
                        {
                            TimeSpan span = DateTime.Now - startCall;
                            _callDuration = Convert.ToInt32(span.TotalSeconds);
                        }
                        else
                        {
                            _callDuration = 0;
                        }
                    }
                    else
                    {
                        _callDuration = 0;
                    }

                   // Spaces are removed from the number before it is reported.
                   _callNumber = _callNumber.Replace(" ", "");
                   // Raising PhoneDown and resetting the state both happen under the lock, so two
                   // hang-up events cannot interleave their reports and resets.
                   lock (objLock)//线程锁
                   {
                       if (PhoneDown != null)
                       {
                           RaiseCallEvent(PhoneDown, new
                              PhoneCallerEventArgs(_callNumber,_userid.ToString()
                              , startCall, isCallOut, _callDuration));
                       }
                       // All call state is cleared after the event, so the next call starts with
                       // no direction, no start time and an empty number.
                       isCallIn = false;
                       isCallOut = false;
                       IsTelUp = false;
                       IsKeepCall = false;
                       _callDuration = 0;    
                       startCall = DateTime.MinValue;
                       _callNumber = string.Empty;
                   }
                   break;
                // These events are logged above but otherwise ignored.
                case ENUM_UBOX_EVENT.UBOX_EVENT_STREAM_VOICE:
                case ENUM_UBOX_EVENT.UBOX_EVENT_DTMF_UP:
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_ERROR:
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLAY_END:
                case ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLAY_ERROR:
                case ENUM_UBOX_EVENT.UBOX_EVENT_POLARITY:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_RESET:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_RINGING:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_HANG:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LING_FLUSH:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_VOLTAGE:
                case ENUM_UBOX_EVENT.UBOX_EVENT_LINE_RING_STOP:
                   break;
            }
        }

        /// <summary>
        /// 记录来电日志
        /// </summary>
        public static void WritePhoneLog(int UboxId, int eventID)
        {
            // Voice-stream events are never logged.
            if (eventID == (int)ENUM_UBOX_EVENT.UBOX_EVENT_STREAM_VOICE)
                return;

            var isNew = true;
            // Once the file holds more than 200 lines, isNew becomes false and the StreamWriter
            // opens without append, so the log restarts with this entry. For example, at 201 lines
            // the next write leaves a file of only the new lines. The path is relative to the
            // current directory.
            if (System.IO.File.Exists("phone_log.txt"))
            {
                var log = System.IO.File.ReadAllLines("phone_log.txt");
                if (log != null && log.Length > 200)
                {
                    isNew = false;
                }
            }
            var str = "句柄:" + UboxId.ToStringHasNull() + " 事件:" + ((ENUM_UBOX_EVENT)eventID).ToStringHasNull();
            System.IO.StreamWriter sw = new System.IO.StreamWriter("phone_log.txt", isNew);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "：" + str);
            // A hang-up adds a separator line, so each call shows as its own block in the log.
            if (eventID == (int)ENUM_UBOX_EVENT.UBOX_EVENT_LINE_HOOK_UP)
            {
                sw.WriteLine("-------------- 已挂机 ---------------");
            }
            sw.Close();
        }

        /// <summary>
        /// 触发通话事件
        /// </summary>
        public static void RaiseCallEvent(PhoneCallEventHandler h, PhoneCallerEventArgs e)
        {
            // A null handler list means no one subscribed, so nothing is raised.
            if (h == null)
            {
                return;
            }

            // Without a control, all subscribers run in one call on the caller's thread. An
            // exception from one stops the rest and reaches the caller.
            if (uiControl == null)
            {
                h(e);
            }
            else
            {
                // With a control, each subscriber is invoked separately and synchronously on the
                // control's thread. Its exceptions are ignored, so the remaining subscribers still
                // run.
                foreach (var d in h.GetInvocationList())
                {
                    PhoneCallEventHandler t = d as PhoneCallEventHandler;
                    try
                    {
                        uiControl.Invoke(t, new object[] { e });
                    }
                    catch
                    {
                    }

                }
            }
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        public static void RaiseStatusEvent(PhoneStatusNotifyEventHandler h)
        {
            if (h == null)
            {
                return;
            }
            // Follows the same delivery rules as RaiseCallEvent, for events that carry no
            // arguments.
            if (uiControl == null)
            {
                h();
            }
            else
            {
                foreach (var d in h.GetInvocationList())
                {
                    PhoneStatusNotifyEventHandler t = d as PhoneStatusNotifyEventHandler;
                    try
                    {
                        uiControl.Invoke(t, new object[] { });
                    }
                    catch
                    {
                    }

                }
            }
        }
        
        #endregion
    }
}
