/*
 * Sets up the main window and its serial link. On load it builds the board data model and fills
 * the UI. It also picks a CSV log name for this run, starts the timer and the background loops,
 * and on Mono adds a loop that polls the port for incoming bytes. serialPort1_DataReceived gathers
 * incoming bytes: in normal mode it keeps the latest whole frame in Series_Recv_Data, and in
 * polling mode it cuts a running byte stream at each 0x0D and hands every frame to brd. Outgoing
 * frames pass through RsSendMsg, which can echo them as hex to listBoxConnect; MosColtrol builds a
 * one-register write and sends it that way.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using BMSTool;

namespace EvdaNex
{
    public partial class Form1 : Form
    {
        #region 常量
        // 功能码
        private const int Func_FanMosConn = 18;
        /// <summary>
        /// The codes come in connect/disconnect pairs with consecutive values; 29 and 31 are not
        /// used by any constant here.
        /// </summary>
        private const int Func_FanMosDisconn = 19;
        private const int Func_LimitMosConn = 20;
        private const int Func_LimitMosDisconn = 21;
        private const int Func_Dry1MosConn = 22;
        private const int Func_Dry1MosDisconn = 23;
        private const int Func_Dry2MosConn = 24;
        private const int Func_Dry2MosDisconn = 25;
        private const int Func_RestoreParam = 26;
        private const int Func_PCMosCance = 27;
        private const int Func_ReCord_Len = 28;
        private const int Func_Sleep = 30;
        private const int Func_FSMosConn = 32;
        private const int Func_FSMosDisconn = 33;
        #endregion

        #region 变量
        /// <summary>
        /// The single data model read by the UI timer, the logging thread and the receive path; it
        /// is created in Form1_Load, so it is null until the form has loaded.
        /// </summary>
        private BmsBrData brd;
        private byte[] bms_data = new byte[640];            //寄存器0~319的数据
        /// <summary>
        /// Holds either the newest frame (normal mode) or the unterminated tail of the stream
        /// (polling mode); its length also caps how much one receive call reads.
        /// </summary>
        private byte[] Series_Recv_Data = new byte[512];    //串口接收缓冲区
        /// <summary>
        /// Count of valid bytes in Series_Recv_Data; in polling mode this is the carried-over tail
        /// still waiting for its 0x0D.
        /// </summary>
        private int Series_Recv_len;
        private OP_SEND reg_step = OP_SEND.OP_A_2;
        private OP_SEND reg_step1;
        private int timk;
        private int write_t;
        private int err_count;
        private int vtimeout;
        private int write_count;
        /// <summary>
        /// Compared with the first byte of each normal-mode frame to decide device_response.
        /// </summary>
        private int bms_addr;
        /// <summary>
        /// Written as the first byte of MosColtrol frames, and read as the 1-based pack number by
        /// Polling_Display.
        /// </summary>
        private byte slave_addr;
        private ushort read_addr;
        private int func_code;
        /// <summary>
        /// Zero selects the _2 status-bar text in language_switch; any other value selects the _1
        /// text.
        /// </summary>
        private int conn_flag;
        private bool time1_enable;
        /// <summary>
        /// Relative to the working directory and set once at load, so each run appends to its own
        /// file.
        /// </summary>
        private string filepath;
        /// <summary>
        /// Read from the ini file by language_switch; "1" and "2" choose a translation section in
        /// GetControlName, and any other value leaves keys untranslated.
        /// </summary>
        private string Language_Select;
        private int[] brate_table = { 9600, 19200, 38400 };
        private Button[] BControl = new Button[16];
        private UI_DISPLAY[] ui_display_ass = new UI_DISPLAY[14];
        private Dictionary<string, string> ControlsInfo = new Dictionary<string, string>();
        private double formWidth, formHeight, scaleX, scaleY;

        private bool Basic_info_dis_flag, Basic_param_dis_flag, Snmp_dis_flag, Inver_dis_flag;
        private bool Snmp_Param_flag, Snmp_write_flag, inver_write_flag, start_snmp;
        private int inv_select_type;
        /// <summary>
        /// Set true by the receive path when a normal-mode frame starts with bms_addr.
        /// </summary>
        private bool auto_scan, device_response;
        private int actt_t;

        private bool write_cap_flag, write_soc_flag, write_AfeIZ_flag, write_AFECZ_flag, write_AfeDCZ_flag;
        private bool write_MCUIZ_flag, write_MCUCI_flag, write_MCUDI_flag, write_V1C_flag, write_V2C_flag, rtc_calib;
        private bool ChgMosCloseFlag, ChgMosBreakFlag, DsgMosCloseFlag, DsgMosBreakFlag, PreMosCloseFlag, PreMosBreakFlag;
        private bool FanMosCloseFlag, FanMosBreakFlag, LimitMosCloseFlag, LimitMosBreakFlag;
        private bool DryContact1CloseFlag, DryContact1BreakFlag, DryContact2CloseFlag, DryContact2BreakFlag;
        private bool FsMosCloseFlag, FsMosBreakFlag, PcCanceMosFlag, restore_default_param, bms_sleep_flag;

        private bool read_record, rev_record_flag, rev_record_data;
        private int record_length;

        // 程序升级
        private List<byte[]> Boot_Data = new List<byte[]>();     //128字节一页
        private List<byte[]> Boot_Data1 = new List<byte[]>();    //64字节一页
        private ushort crc16_dat;
        /// <summary>
        /// While boot_flag is true, SendMsgTh skips SerialportSendData, so the regular traffic
        /// stays off the line.
        /// </summary>
        private bool boot_flag, transport_flag, write_ack_flag, recv_ack_flag, file_check_ack, configure_ack;
        private int write_pages_num;
        private Thread thp;

        // 逆变器类型, 下标与GetInverterType_Select的返回值一致
        private string[] Inverter_assble = { "RITARV1_8", "PLY(DEYE,SMK,FIRMAN)", "GROWATT", "VOLTRONIC", "INV_UPOWER",
            "VERTIV", "ELTEK", "CYTEVAN_MODBUSV1_9", "VICTRON", "RITARV1_0", "SMA", "MEGAREVO", "TBB", "ISOLIS",
            "INHENERGY", "MUST", "PYON", "LUXPOWERTEK" };

        // 历史记录列名, 顺序与ListViewFaultDataAdd一致
        private string[] strname = { "SOC(%)", "SOH(%)", "Voltage(V)", "Current(A)", "Fault", "Switch", "Alarm", "Protect",
            "MaxCellVolt(mV)", "MaxCellNo", "MinCellVolt(mV)", "MinCellNo", "MaxTemp(C)", "MaxTempNo", "MinTemp(C)", "MinTempNo" };
        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: brd and every tpData slot must exist before the UI init calls and the
        /// worker threads that read them, and language_switch runs after the UI is built so it can
        /// relabel the controls. All threads are background threads, so they stop when the process
        /// exits.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            brd = new BmsBrData();
            // Fills every tpData slot, so later indexing by pack number never meets a null entry.
            for (int i = 0; i < brd.tpData.Length; i++)
            {
                brd.tpData[i] = new TowerProtocol();
            }
            brd.ui_update_flagInit();
            UI_display_init();
            ButtonAssembleGet();
            ListViewFaultInfoInit();
            SysStatuInit();
            BalStatuInit();
            SeriesUpdate();
            language_switch();
            comboBoxInver.Items.AddRange(Inverter_assble);
            comboBoxRs485InverW.Items.AddRange(Inverter_assble);
            comboBoxCanInvertertW.Items.AddRange(Inverter_assble);
            GetAllInitInfo(this.Controls[0]);

            //记录文件, 每次运行一个, 以启动时间命名
            filepath = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            timer1.Start();

            Thread thread1 = new Thread(new ThreadStart(SendMsgTh));
            thread1.IsBackground = true;
            thread1.Start();
            Thread thread2 = new Thread(new ThreadStart(WriteBmsData));
            thread2.IsBackground = true;
            thread2.Start();
            Thread thread3 = new Thread(new ThreadStart(SnmpTestThread));
            thread3.IsBackground = true;
            thread3.Start();
            // Mono不触发DataReceived事件, 由接收线程代替
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Type.GetType("Mono.Runtime") returns a type only under the Mono runtime, so this
                // extra receive loop starts only there.
                Thread thread4 = new Thread(new ThreadStart(SerialRecvTh));
                thread4.IsBackground = true;
                thread4.Start();
            }
        }

        /// <summary>
        /// 串口打开且有数据等待时调用接收函数(只在Mono下运行)
        /// </summary>
        private void SerialRecvTh()
        {
            while (true)
            {
                // Checks every 1 ms; once bytes are seen, the handler itself waits in 10 ms steps
                // until the line goes quiet.
                Thread.Sleep(1);
                try
                {
                    // IsOpen is tested first, so a closed port is skipped; any exception is
                    // swallowed and the loop keeps running.
                    if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                    {
                        // The handler never reads its event args, so passing null here is allowed.
                        serialPort1_DataReceived(serialPort1, null);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 串口接收: 读到线路静默10ms为止算一帧。普通模式下整帧放入Series_Recv_Data,
        /// 轮询模式下拼接数据, 每个以0x0D结尾的帧交给Data_tword_Recv
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Scratch buffer the size of Series_Recv_Data, so one call reads at most 512
                // bytes.
                byte[] buf = new byte[Series_Recv_Data.Length];
                int len = 0;
                do
                {
                    // Each pass waits 10 ms before draining, so a frame ends only after 10 ms with
                    // nothing pending, or when buf is full.
                    Thread.Sleep(10);
                    // n is clipped to the space left in buf; Read may return fewer bytes than
                    // asked, so len advances by its return value.
                    int n = Math.Min(serialPort1.BytesToRead, buf.Length - len);
                    if (n > 0)
                    {
                        len += serialPort1.Read(buf, len, n);
                    }
                } while (serialPort1.BytesToRead > 0 && len < buf.Length);
                // With nothing read, the buffer, its length and device_response are left as they
                // were.
                if (len == 0)
                {
                    return;
                }

                if (checkBoxPolling.Checked)
                {
                    // If the carried tail plus the new bytes would not fit, the tail is dropped;
                    // len is at most 512, so the new bytes always fit after that.
                    if (Series_Recv_len + len > Series_Recv_Data.Length)
                    {
                        Series_Recv_len = 0;    //缓冲区满且没有帧尾, 丢弃
                    }
                    Array.Copy(buf, 0, Series_Recv_Data, Series_Recv_len, len);
                    Series_Recv_len += len;
                    int end;
                    // Cuts out every complete frame. Example: 10 bytes held with 0x0D at index 6
                    // gives a 7-byte frame to brd; Series_Recv_len becomes 3 and bytes 7..9 move
                    // down to 0..2. The loop repeats until no 0x0D is left.
                    while ((end = Array.IndexOf(Series_Recv_Data, (byte)0x0d, 0, Series_Recv_len)) >= 0)
                    {
                        byte[] frame = new byte[end + 1];
                        Array.Copy(Series_Recv_Data, frame, end + 1);
                        Series_Recv_len -= end + 1;
                        Array.Copy(Series_Recv_Data, end + 1, Series_Recv_Data, 0, Series_Recv_len);
                        // Each frame passed on includes its 0x0D terminator.
                        brd.Data_tword_Recv(frame, frame.Length);
                    }
                }
                else
                {
                    // Normal mode keeps only the newest frame, copied to the start; bytes past len
                    // are left over from older frames, so readers must go by Series_Recv_len.
                    Array.Copy(buf, Series_Recv_Data, len);
                    // Only the first byte is compared; no CRC or length check happens at this
                    // point.
                    if (Series_Recv_Data[0] == bms_addr)
                    {
                        device_response = true;
                    }
                    Series_Recv_len = len;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 发送一帧, 勾选信息打印时在listBoxConnect中列出
        /// </summary>
        private void RsSendMsg(byte[] data, int len)
        {
            // The echo lists only the first len bytes, each as two lowercase hex digits followed
            // by a space.
            if (checkBox1.Checked)
            {
                string tstr = "Send：";
                for (int i = 0; i < len; i++)
                    tstr += data[i].ToString("x2") + " ";
                listBoxConnect.Items.Add(tstr);
            }
            // Only len bytes are written, so data may be a larger buffer.
            serialPort1.Write(data, 0, len);
        }

        /// <summary>
        /// 发送一帧(程序升级用)
        /// </summary>
        private void RsSendMsg1(byte[] data, int len)
        {
            // Same write as RsSendMsg, without the listBoxConnect echo.
            serialPort1.Write(data, 0, len);
        }

        /// <summary>
        /// 开关控制: 向寄存器reg写入value(1闭合, 2断开), 应答由WriteRegMosOperate等待
        /// </summary>
        private void MosColtrol(int reg, int value, string str)
        {
            // Laid out as a Modbus RTU write-multiple-registers request (function 0x10) for one
            // register: address, 0x10, start register, register count 1, byte count 2, the value,
            // then the CRC.
            byte[] sent_buff = new byte[11];
            ushort crc16 = 0;
            sent_buff[0] = slave_addr;
            sent_buff[1] = 0x10;
            // reg and value are split high byte first; e.g. reg 0x0123 gives 0x01 then 0x23, and
            // bits above 16 are dropped.
            sent_buff[2] = (byte)(reg >> 8);
            sent_buff[3] = (byte)(reg);
            sent_buff[4] = 0x00;
            sent_buff[5] = 0x01;
            sent_buff[6] = 0x02;
            sent_buff[7] = (byte)(value >> 8);
            sent_buff[8] = (byte)(value);
            // The CRC covers the first 9 bytes and is stored low byte first, as Modbus RTU
            // expects.
            crc16 = PublicClassFunc.CAL_CRC16(sent_buff, 9);
            sent_buff[9] = (byte)crc16;
            sent_buff[10] = (byte)(crc16 >> 8);
            // The translated str is listed before the hex dump that RsSendMsg adds.
            if (checkBox1.Checked)
            {
                listBoxConnect.Items.Add(GetControlName(str));
            }
            RsSendMsg(sent_buff, 11);
        }
    }
}
