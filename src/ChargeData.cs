namespace ChargeMaster3
{

    /// <summary>
    /// Process-wide state shared by every form and thread. All fields are static and mutable, and
    /// each keeps its initial value until some code writes it.
    /// </summary>
    public static class ChargeData
    {
        public static int Type = 0;         // Charge->Cells 0:None 1:Li 2:Nimh
        /// <summary>
        /// Stored as the cell count minus one, so 0 means 1 cell and 29 means 30 cells.
        /// </summary>
        public static int Caps = 0;         // Charge->Cells 0:1 ... 29:30
        public static int Mode = 0;         // Charge->Mode 0:Charge 1:Discharge
        public static int Cur = 0;          // Charge->Current  Setting
        public static int dCur = 0;         // Charge-Discharge->Current Setting
        public static int End_Volt = 0;     // Advanced->Ending Voltage
        public static int Cut_Volt = 0;     // Charge-Discharge->Stop Voltage
        public static int End_Cur = 0;      // Advanced->Voltage Ending Current
        public static int End_dCur = 0;     // Advanced->Voltage Cutoff Current
        // HotKey
        public static int bWork = 0;            // Number of times to work

        //自定义参数
        public static bool waitAck2 = false;
        public static int Cells = 0;    //节数
        public static bool sendSaveCmd = false;
        /// <summary>
        /// 写设置参数标志
        /// </summary>
        public static bool writeSetingValue = false;
        public static int soldId = 0;   // 0 : CM400 1 : CM500
        /// <summary>
        /// Starts at 1, so command sending is enabled from startup until something sets it to 0.
        /// </summary>
        public static int sendCmdStatus = 1;    // 0 : 关闭发送指令功能 1 : 开启发送指令功能

        public static int MaxPower = 100;

        // 设备状态
        public static volatile bool DeviceFounded = false;                // 设备已连接标志
        public static bool dataReceived = false;             // 接收到数据标志
        public static bool onChargeLock = false;                     // 充电过程中锁定
        public static bool getStatusFlag = false;            // 查询状态
        /// <summary>
        /// True selects charge and false selects discharge, so the default false means discharge
        /// until something sets this flag.
        /// </summary>
        public static bool bcharge = false;                  // true 充电 false : 放电
        //自更新
        public static string update_ok_version = "";
        public static bool updating = false;


        public static int Discharge_Mode_Select = 0;      /**<放电 模式选择 >*/
        public static int Discharge_Voltage = 0;          /**<放电 截至电压 >*/
        public static int Discharge_Current = 0;          /**<放电 电流 >*/
        public static int Discharge_Power = 0;            /**< 放电 功率 >*/

        public static bool recognition = false;           /**<设备识别 |true: 成功 |false：失> */

        public static bool Received_Usb_Data = false;     /**<接收到Usb 数据 |true：已接收 | false：> */

        public static bool waitAck = false;               /**< 无ack应答信号 >*/
        //放电终止特性
        public static volatile bool get_machine_code = false;              /**<机器码 |true: 成功 |false: >*/
        public static volatile bool get_reade_Cell_infomation = false;    /**<读取电芯信息 |true: 成功 |false: >*/
        public static bool get_Discharge_Woke_Statue = false;    /**<读取放电工作状态 |true: 已完成 |false: 未完成>*/
        /// <summary>
        /// This counter is volatile, but volatile does not make ++ or += atomic, so concurrent
        /// increments from two threads can lose counts.
        /// </summary>
        public static volatile int get_first_time_Zero = 0;       /**<读取放电电压数据超0的次数 >*/
        public static int discharge_Temporary = 0;        /**<临时放电 保护标志 >*/
        public static volatile int discharge_worke_status = 0;  /**<采集放电状态 >*/
        public static int discharge_Temporary_high_err_Status = 0;
        public static int discharge_voltage_high_err_status = 0;
        public static int discharge_voltage_low_err_status = 0;

        public static bool get_upgrade_infomation = false;         // 读取升级信息
        public static bool get_upgrade_lower_ack = false;          // 读取升级指令ack
        public static bool get_upgrade_ack_data = false;           // 读取升级指令ack

        /// <summary>
        /// Progress is held as a raw count next to upgrade_process_total_value. No percentage is
        /// stored here.
        /// </summary>
        public static int upgrade_process_value = 0;              // 固件升级/接收固件进度值
        public static int upgrade_process_total_value = 0;        // 固件升级/接收固件进度值
        public static bool upgrade_file_loader = false;           // 读取文件完成
        public static bool upgrade_process_last_file = false;     // 发送升级指令数据
        public static int upgrade_process_value_last = 0;         // 固件升级/接收固件进度值/最后值
        public static int upgrade_anew_send_count = 0;            // 发送升级指令失败重发次数
        public static bool prepare_receive_last_ack = false;      // 等待读取最后一条指令完成
        public static bool first_packet_enable_send = false;      // 升级固件中,是否允许发送第一包数据 ,避免在等待接收ack信号时误发完成标志
        public static bool upgrade_process_status = false;        // 升级完成标志,升级成功或者失败

        // 放电开始或者结束标志
        public static bool discharge_start_or_stop = false;       // 放电开始
        public static bool discharge_suspend_status = false;      // 放电暂停
        public static int upgrade_boot_loader_version = 0;        // 0: 接头的设备信息 1 : Boot 升级/升级信息

        public static volatile bool start_discharg_Time_enble = false; // 开始放电 时间计数使能
        public static int Start_dicharge_Time_Count = 0;
        public static int Start_Discharge_Time_Long = 0;
        //放电开始成功标志
        public static bool Send_Start_Discharge_Success = false;

        /// <summary>
        ///  不解析数据
        /// </summary>
        public static bool Get_Discharge_Data_No_Parse = false;
        /// <summary>
        ///  电机电压
        /// </summary>
        public static int Get_Discharge_Battery_Voltage = 0;

        /// <summary>
        ///  显示光标标志
        /// </summary>
        public static bool display_cursor_point_value_bool = false;

        /// <summary>
        ///  显示 光标值
        /// </summary>
        public static int display_cursor_point_value = 0;
        
        
    }
}
