using System.Runtime.InteropServices;

namespace BRALELIX.Mini.Client.Utility
{
    /// <summary>
    /// UBox 事件代码（与 phonic_ubox.dll 回调的 eventID 一致）
    /// </summary>
    public enum ENUM_UBOX_EVENT
    {
        /// <summary>
        /// The values must equal the eventID passed by phonic_ubox.dll's callback, so members must
        /// not be renumbered.
        /// </summary>
        UBOX_EVENT_DEVICE_PLUG_IN = 1,     //设备插入
        UBOX_EVENT_DEVICE_PLUG_OUT = 2,    //设备拔出
        UBOX_EVENT_ALARM = 3,              //告警，param1 为告警代码，4 为断开
        UBOX_EVENT_RING_CANCEL = 4,        //呼叫取消
        UBOX_EVENT_LINE_HOOK_OFF = 5,      //摘机
        UBOX_EVENT_CALLER_ID = 6,          //来电号码，param1 号码，param2 附加信息（ANSI 字符串指针）
        UBOX_EVENT_DTMF_DOWN = 7,          //按键，param1 为字符
        UBOX_EVENT_DEVICE_BUSY_TONE = 8,   //忙音
        UBOX_EVENT_CALLOUTFINISH = 9,      //去电拨号完成
        UBOX_EVENT_LINE_HOOK_UP = 10,      //挂机
        UBOX_EVENT_STREAM_VOICE = 11,      //录音数据
        UBOX_EVENT_DTMF_UP = 12,           //按键抬起
        UBOX_EVENT_DEVICE_ERROR = 13,      //设备错误
        UBOX_EVENT_DEVICE_PLAY_END = 14,   //播放结束
        UBOX_EVENT_DEVICE_PLAY_ERROR = 15, //播放错误
        UBOX_EVENT_POLARITY = 16,          //反极
        UBOX_EVENT_LINE_RESET = 17,        //线路复位
        UBOX_EVENT_LINE_RINGING = 18,      //振铃
        UBOX_EVENT_LINE_HANG = 19,         //线路悬空
        UBOX_EVENT_LING_FLUSH = 20,        //拍叉簧
        UBOX_EVENT_LINE_VOLTAGE = 21,      //线路电压
        UBOX_EVENT_LINE_RING_STOP = 22     //振铃停止
    }

    /// <summary>
    /// UBox 工作模式
    /// </summary>
    public enum ENUM_UBOX_WORK_MODE
    {
        /// <summary>
        /// 0 is the value passed to the device as the record mode.
        /// </summary>
        UBOX_MODE_RECORD = 0               //录音模式
    }

    /// <summary>
    /// 忙音参数（ubox_set_busy_tone 用，本程序不设置忙音，未用到其字段）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tagBusyInfo
    {
    }
}
