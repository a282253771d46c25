/*
 * Declares P/Invoke bindings to the native phonic_ubox.dll for a telephone-line box. They cover
 * opening and closing the device, reading hook state and line thresholds, recording to a file or
 * stream, playing files, sending DTMF and setting volumes. They also cover reading and writing
 * EEPROM, reading device identity and version, and switching the native log file on or off.
 * ubox_open takes a UBoxEventNotifyProc callback and a work mode; the other calls take a device
 * handle as uboxHnd. Every method is static extern, so the class keeps no state and each call goes
 * straight to the native library. Many entry points report failure with -1 or -2, as their notes
 * say.
 */
using System;
using System.Runtime.InteropServices;


namespace BRALELIX.Mini.Client.Utility
{
   // Quad 用户事件通知回调函数定义
       //int      uboxHnd        IN, 当前消息UBox物理设备句柄
       //int      eventID        IN, 触发消息事件代码，参见UBOX_EVENT_CODE
       //uint     param1         IN, 事件附加参数，意义视具体事件而定
       //uint     param2         IN, 事件附加参数，意义视具体事件而定
       //uint     param3         IN, 事件附加参数，意义视具体事件而定
       //uint     param4         IN  事件附加参数，意义视具体事件而定  

    public class UBox
    {
        /// <summary>
        /// Signature of the callback handed to ubox_open, through which the native library reports
        /// device events. uboxHnd identifies the device, eventID gives the event code, and param1
        /// to param4 carry values whose meaning depends on the event. Native code calls it through
        /// a marshaled function pointer, so the delegate instance passed to ubox_open must stay
        /// referenced from managed code while the device is open. Otherwise the garbage collector
        /// may reclaim it while the library still holds the pointer.
        /// </summary>
        public delegate void UBoxEventNotifyProc(int uboxHnd, int eventID, uint param1, uint param2, uint param3, uint param4);

        

        /// <summary> 
        /// U接口设备API说明 
        /// </summary> 
        //打开UBOX设备。返回设备句柄，失败则返回 -1
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_open")]
        //回调函数会得到一个索引值，这个索引值就是指定哪个设备，从0开始。
        public static extern int ubox_open(UBoxEventNotifyProc proc, ENUM_UBOX_WORK_MODE mode);

        //关闭UBOX设备
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_close")]
        public static extern int ubox_close();

        //得到ubox设备的工作模式,
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_work_mode")]
        public static extern int ubox_get_work_mode();

        //当开启单编码方式时，检测是否zy 1010卡。
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_check_coder")]
        public static extern int ubox_check_coder(int coder);

        //得到线路挂机状态
        //返回挂机状态：UBOX_LINE_STATE_HOOKOFF 或 UBOX_LINE_STATE_HOOKON，失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_line_state")]
        public static extern int ubox_get_line_state(IntPtr uboxHnd);

        //开始录音，录音的音频文件保存到 filename指定的文件里。成功返回0 失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_record_file")]
        public static extern int ubox_record_file(IntPtr uboxHnd, string  filename, int coder);

        //开始录音，录音的数据通过回调函数传递到用户程序里。成功返回0, 失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_record_stream")]
        public static extern int ubox_record_stream(IntPtr uboxHnd, int coder);

        //停止录音，返回0
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_stop_record")]
        public static extern int ubox_stop_record(IntPtr uboxHnd);

        //设置麦克风音量，返回0，volume的值为0-9
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_volume")]
        public static extern int ubox_set_volume(IntPtr uboxHnd,int volume);

        //设置扬声器音量，返回0，volume的值为0-9
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_Speakervolume")]
        public static extern int ubox_set_Speakervolume(IntPtr uboxHnd,int volume);

        //得到振铃阈值，成功则返回阈值，失败返回-1
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_hang_threshold")]
        public static extern int ubox_get_hang_threshold(IntPtr uboxHnd);

        //设置振铃阈值，threshold的范围是30-70本范围内，成功返回0，失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_hang_threshold")]
        public static extern int ubox_set_hang_threshold(IntPtr uboxHnd,int threshold);

         //得到摘机阈值，成功则返回阈值，失败返回-1
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_hookoff_threshold")]
        public static extern int ubox_get_hookoff_threshold(IntPtr uboxHnd);
        
        //设置摘机阈值，threshold的范围是；线路电压的 50%-85%，本范围内。成功返回0，失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_hookoff_threshold")]
        public static extern int ubox_set_hookoff_threshold(IntPtr uboxHnd,int threshold);

        //开始事件提示，返回0
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_start_read_line_voltage")]
        public static extern int ubox_start_read_line_voltage(IntPtr uboxHnd);
        
        //停止事件提示，返回0
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_stop_read_line_voltage")]
        public static extern int ubox_stop_read_line_voltage(IntPtr uboxHnd);

        //读取ubox设备固件版本号。成功则返回小数点后第二位的版本号并将ver指向的地址
        //置为版本号，失败返回-2 
        //调用该API函数后，可以用uKeydbhex.exe 工具调出更详细，设备固件版本号信息
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_device_versionnum")]
        public static extern int ubox_get_device_versionnum(IntPtr uboxHnd, ref float version_num);
        
        //发送DTMF。dmftfstring指向dtmf字符串，成功返回0。内部发送dmft采用的音调长度和音调间隔均为150MS。
        //最大内部发送dmft字符个数为20个，其中包含特殊字符M
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_send_dtmf")]
        public static extern int ubox_send_dtmf(IntPtr uboxHnd, string  dmftfstring);
        
        //发送DTMF。dmftfstring指向dtmf字符串，成功返回0。
        //toneTime 音时间(ms) silenceTime 空时间(ms)
        //scale消息拨号放大系数(%) 小于FFH twist信令拨号失真系数(%) 小于FFH
        //最大内部发送dmft字符个数为20个,其中包含特殊字符M
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_send_dtmf_ex")]
        public static extern int ubox_send_dtmf_ex(IntPtr uboxHnd, string  dmftfstring, int toneTime, int silenceTime, int scale, int twist);
        
        //播放音频文件，filename指向播放音频文件的指针，成功返回0.
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_play_file")]
        public static extern int ubox_play_file(IntPtr uboxHnd, string filename);
        
        //停止播放音频文件，成功返回0.
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_stop_play")]
        public static extern int ubox_stop_play(IntPtr uboxHnd);
        
        //暂停/继续播放音频文件，成功返回0, 失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_play_pause")]
        public static extern int ubox_play_pause(IntPtr uboxHnd);
        
        //从(ubox)设备端关闭ubox设备的agc函数
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_close_agc")]
        public static extern int ubox_close_agc(IntPtr uboxHnd, bool bclose);
        
        //从(ubox)设备的eeprom里读取数据
        //成功返回0，失败返回-2 以下三个函数是调试用函数，一般用户程序中用不到。
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_read_eeprom")]
        public static extern int ubox_read_eeprom(IntPtr uboxHnd, string  addr, [Out] byte[] outdata, int len);
        
        //从(ubox)设备的eeprom里写数据
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_write_eeprom")]
        public static extern int ubox_write_eeprom(IntPtr uboxHnd, string  addr, string  indata, int len);
        
        //从(ubox)设备的eeprom里读取数据
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_read_eepromEx")]
        public static extern int ubox_read_eepromEx(IntPtr uboxHnd, string  addr, [Out] byte[] outdata, int len);
        
        //软摘机，返回0
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_soft_hook_off")]
        public static extern int ubox_soft_hook_off(IntPtr uboxHnd);
        
        //软挂机，返回0
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_soft_hook_on")]
        public static extern int ubox_soft_hook_on(IntPtr uboxHnd);

        /// <summary>
        /// 读取ubox设备的机器码，(16字节输出)
        /// </summary>
        /// <param name="uboxHnd"></param>
        /// <param name="user_num">实际输出为16字节编码数据</param>
        /// <param name="len">传入 16 的长度</param>
        /// <returns></returns>
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_usernum")]
        public static extern int ubox_get_usernum(IntPtr uboxHnd, [Out] byte[] user_num, int  len);
        
        //设置缩位拨号信令音，本函数最好别用，因为底层控制线路硬件用到这些参数，如果改动了，电源断电后就成为最新设置的参数，
        //如需改动参数，请与设备厂商沟通解决。
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_busy_tone")]
        public static extern int ubox_set_busy_tone(IntPtr uboxHnd, tagBusyInfo busyinfo);
        
        //得到产品型号信息，和ubox_get_product_ID 一样。
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_product_name")]
        public static extern int ubox_get_product_name(IntPtr uboxHnd, System.Text.StringBuilder product_name);
        
        //为了兼容rb2100等设备的ringback报文格式，需要在应用程序端手动设置UBOX的发送stop报文方式
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_set_message_param")]
        public static extern int ubox_set_message_param(IntPtr uboxHnd, bool  bset);
        
        //为了兼容rb2100等设备的ringback报文格式，需要在应用程序端手动设置UBOX的开启蜂鸣器警告音sounder
        //的报文格式.该函数一般配合ubox_set_message_param使用
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_open_buzzer_switch")]
        public static extern int ubox_open_buzzer_switch(IntPtr uboxHnd, bool  bset);
        
        //得到ubox_product_ID，返回值即为ID，失败返回-2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_get_product_ID")]
        public static extern  int ubox_get_product_ID(IntPtr uboxHnd);

        //以下两个函数用来打开和关闭调试日志
       //***************调用ubox_open_logfile(1)之后就可以直接打开EXE目录下的uBoxLogFile_ex.txt文件了
       //***************调用该函数后，在opUBox.DLL同目录下生成"uBoxLogFile_ex.txt"文件
       //***************日志的不同级别分为: (ubox_open_logfile() 函数在 opUbox.dll中的级别限制)
       //*                    1:FATAL信息
       //*                    2:错误(ERROR)信息
       //*                    3:警告(WARN)信息
       //*                    4:定位(trace)信息
       //*                    5:过程(info)信息
       //*                    6:调试(debug)信息
       //*                    该等级从上到下对应的信息量逐步完整，调试级别（level=6）下包含所有信息
       //***************开启日志文件勿在正式版本中使用，日志文件会快速增加造成硬盘无谓的消耗。
       //*************** 默认为 level=2
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_open_logfile")]
        public static extern  void ubox_open_logfile(int level);

       //关闭日志功能
        [DllImport("phonic_ubox.dll", EntryPoint = "ubox_close_logfile")]
        public static extern  void ubox_close_logfile();
    }
}
