/*
 * Decodes battery management data from two wire formats into public fields that other code reads.
 * Data_analysis takes a flat big-endian register dump, finds each value at its m_modbus index
 * times two, and fills in pack measurements, flag words, network settings, cell voltages and
 * temperatures, threshold parameters, clock fields and three 20-byte text fields. It hands each
 * flag word to the WARN_FLAG, PROTECT_FLAG and STATU_FAULT_FLAG decoders. Data_tword_Recv finds an
 * ASCII-hex frame between 0x7E and 0x0D, checks its length field and checksum, and writes the
 * result into the tpData entry for slave addresses 1 to 15. ui_update_flagInit resets the refresh
 * flags and sets read mode, and FAULT_INFO only holds fields.
 */
using System;
using System.Windows.Forms;
using SnmpSharpNet;

namespace EvdaNex
{
    public class BmsBrData
    {
        /// <summary>
        /// Offset of 50 degrees taken off every raw temperature in this class: 500 is removed from
        /// readings in tenths, and 50 from thresholds in whole degrees.
        /// </summary>
        private const int temp_dif = 50;

        /// <summary>
        /// Pack current, read as a signed 16-bit register and divided by 100, so raw 0xFF38 (-200)
        /// gives -2.00.
        /// </summary>
        public double current;
        public double volt_of_pack;
        public double soc;
        public double soh;
        public double remain_cap;
        public double full_cap;
        public double rate_cap;
        public UInt16 bat_cycle_count;
        public double solar_current;
        /// <summary>
        /// Each 32-bit flag word comes from two consecutive registers, high word first, and is
        /// decoded into the matching c*_flag object on every Data_analysis call.
        /// </summary>
        public UInt32 warn_flag;
        public UInt32 protect_flag;
        public UInt32 statu_flag;
        /// <summary>
        /// Bit i set means cell i+1 is shown as balancing in balance_str.
        /// </summary>
        public UInt16 balance_flag;
        /// <summary>
        /// Backing field for Inverter_select, filled from the inverter select register.
        /// </summary>
        private int inverter_flag;
        bool read_inverter;

        /// <summary>
        /// Text built by Data_analysis: the balance word as four hex digits, then one line per cell
        /// for 16 cells.
        /// </summary>
        public string balance_str;
        /// <summary>
        /// Raw bytes copied in one run from the m_Mac byte offset: 6 MAC bytes, then 4 bytes each
        /// for IP, subnet, gateway and DNS.
        /// </summary>
        public byte[] mac = new byte[6];
        public byte[] ip = new byte[4];
        public byte[] subnet = new byte[4];
        public byte[] gateway = new byte[4];
        public byte[] dns = new byte[4];
        /// <summary>
        /// Raw 16-bit register values, with no scaling applied.
        /// </summary>
        public UInt16[] cell_volt = new UInt16[16];

        /// <summary>
        /// Degrees after the temp_dif offset; see the decoding loop in Data_analysis.
        /// </summary>
        public double[] cell_temp = new double[4];
        public double mosfet_temp = 0;
        public double env_temp = 0;
        public double charger_voltage;
        public double total_current;

        /// <summary>
        /// Stored as the raw register value, like cell_volt, with no scaling.
        /// </summary>
        public int max_volt;

        public int max_volt_num;

        public int min_volt;

        public int min_volt_num;
        /// <summary>
        /// Offset applied: raw tenths divided by 10, minus 50.
        /// </summary>
        public double max_temp;

        public int max_temp_num;
        public double min_temp;

        public int min_temp_num;

        public double pos_tem;
        public double neg_tem;

        /// <summary>
        /// Clock fields hold raw register values with no range check.
        /// </summary>
        public int year;

        public int month;

        public int day;

        public int hour;

        public int munite;

        public int second;

        /// <summary>
        /// Threshold parameters are copied raw; only the temperature thresholds have temp_dif
        /// subtracted.
        /// </summary>
        public int Pack_OV_alarm;

        public int Pack_OV_protection;

        public int Pack_OV_release_protection;

        public int Pack_OV_protection_delay_time;

        public int Cell_OV_alarm;

        public int Cell_OV_protection;

        public int Cell_OV_release_protection;

        public int Cell_OV_protection_delay_time;

        public int Pack_UV_alarm;

        public int Pack_UV_protection;

        public int Pack_UV_release_protection;

        public int Pack_UV_protection_delay_time;

        public int Cell_UV_alarm;

        public int Cell_UV_protection;

        public int Cell_UV_release_protection;

        public int Cell_UV_protection_delay_time;

        public int Charging_OC_alarm;

        public int Charging_OC_protection;

        public int Charging_OC_protection_delay_time;

        public int Discharging_OC_alarm;

        public int Discharging_OC_protection;

        public int Discharging_OC_protection_delay_time;

        public int Discharging_OC1_protection;

        public int Discharging_OC1_protection_delay_time;

        public int Charging_OT_alarm;

        public int Charging_OT_protection;

        public int Charging_OT_release_protection;

        public int Discharging_OT_alarm;

        public int Discharging_OT_protection;

        public int Discharging_OT_release_protection;

        public int Charging_UT_alarm;

        public int Charging_UT_protection;

        public int Charging_UT_release_protection;

        public int Discharging_UT_alarm;

        public int Discharging_UT_protection;

        public int Discharging_UT_release_protection;

        public int MOSFET_OT_alarm;

        public int MOSFET_OT_protection;

        public int MOSFET_OT_release_protection;

        public int Environment_OT_alarm;

        public int Environment_OT_protection;

        public int Environment_OT_release_protection;

        public int Environment_UT_alarm;

        public int Environmen_UT_protection;

        public int Environment_UT_release_protection;

        public int Balance_start_cell_voltage;

        public int Balance_start_delta_voltage;

        public int Pack_full_charge_voltage;

        public int Pack_full_charge_current;

        public int Cell_sleep_voltage;

        public int Cell_sleep_delay_time;

        public int Short_circuit_protect_delay_time;

        public int SOC_alarm_threshold;

        /// <summary>
        /// Each of the three text fields is 20 bytes, each cast straight to a char, so any padding
        /// bytes stay in the string.
        /// </summary>
        public string Version_information;

        public string Model_SN;

        public string PACK_SN;

        /// <summary>
        /// The three temperature values have temp_dif subtracted; PnOtDelay is raw.
        /// </summary>
        public int PnOtAlarm;
        public int PnOtProtect;
        public int PnOtRelease;
        public int PnOtDelay;

        /// <summary>
        /// Cleared by ui_update_flagInit; nothing in this class reads it.
        /// </summary>
        public bool read_param_flag;

        public bool read_ip_flag;

        public bool Read_Inverter
        {
            get
            {
                return read_inverter;
            }
            set
            {
                read_inverter = value;
            }
        }

        public int Inverter_select
        {
            get
            {
                return inverter_flag;
            }
            set
            {
                inverter_flag = value;
            }
        }

        /// <summary>
        /// The decoder objects are created once and reused, and every Data_analysis call writes
        /// into them again.
        /// </summary>
        public WARN_FLAG cwarn_flag = new WARN_FLAG();

        public PROTECT_FLAG cprotect_flag = new PROTECT_FLAG();

        public STATU_FAULT_FLAG cstatu_fault_flag = new STATU_FAULT_FLAG();

        #region 

        /// <summary>
        /// One refresh flag per UI area; ui_update_flagInit sets all 14 to true.
        /// </summary>
        public bool[] ui_update_flag = new bool[14];

        #endregion
        /// <summary>
        /// ui_update_flagInit sets this to a register read and sets modbus_reg_w to W_POV.
        /// </summary>
        public MODBUS_FUNC modbus_func;

        public MODBUS_REG_W modbus_reg_w;
        #region 

        /// <summary>
        /// Marks every refresh flag as pending, clears both read flags and puts the request mode
        /// back to reading, so it belongs before polling starts.
        /// </summary>
        public void ui_update_flagInit()
        {
            for (int i = 0; i < ui_update_flag.Length; i++)
                ui_update_flag[i] = true;

            read_param_flag = false;
            read_ip_flag = false;
            modbus_func = MODBUS_FUNC.FUNC_REG_READ;
            modbus_reg_w = MODBUS_REG_W.W_POV;
        }

        #endregion

        /// <summary>
        /// Register index enm becomes byte offset enm*2, read big-endian: for index 3, bytes 6 and
        /// 7 of 0x01,0x2C give 300. The result is always 0 to 65535, so callers cast to Int16 where
        /// the value is signed.
        /// </summary>
        private int GetData16(byte[] dat, m_modbus enm)
        {
            return (dat[Convert.ToInt32(enm) * 2] << 8) | (dat[Convert.ToInt32(enm) * 2 + 1]);
        }

        /// <summary>
        /// Reads four bytes from enm*2, high word first. When the top byte is 0x80 or more the int
        /// comes out negative, and callers cast to UInt32 to get the bit pattern back.
        /// </summary>
        private int GetData32(byte[] dat, m_modbus enm)
        {
            return (dat[Convert.ToInt32(enm) * 2] << 24) | (dat[Convert.ToInt32(enm) * 2 + 1] << 16)
                | (dat[Convert.ToInt32(enm) * 2 + 2] << 8) | (dat[Convert.ToInt32(enm) * 2 + 3]);
        }



        /// <summary>
        /// data must reach every register offset used here. A short array throws
        /// IndexOutOfRangeException partway through, and the fields already assigned keep their new
        /// values.
        /// </summary>
        public void Data_analysis(byte[] data)
        {
            // The Int16 cast sign-extends: raw 0xFC18 becomes -1000, then -10.00.
            current = (Int16)(GetData16(data, m_modbus.m_Current)) / 100.00;
            volt_of_pack = GetData16(data, m_modbus.m_Voltage_of_pack) / 100.00;
            // SOC is in tenths: raw 955 gives 95.5.
            soc = GetData16(data, m_modbus.m_SOC) / 10.0;
            soh = GetData16(data, m_modbus.m_SOH) / 10.00;
            remain_cap = GetData16(data, m_modbus.m_Remain_capacity) / 100.00;
            full_cap = GetData16(data, m_modbus.m_Full_capacity) / 100.00;
            rate_cap = GetData16(data, m_modbus.m_Design_capacity) / 100.00;
            bat_cycle_count = (UInt16)(GetData16(data, m_modbus.m_Battery_cycle_counts));
            solar_current = (Int16)(GetData16(data, m_modbus.m_Solar_Current)) / 100.00;

            // The word is decoded right after it is stored, so cwarn_flag always matches
            // warn_flag.
            warn_flag = (UInt32)(GetData32(data, m_modbus.m_Warning_flagh));
            cwarn_flag.WarnFlag_Analysis(warn_flag);

            protect_flag = (UInt32)GetData32(data, m_modbus.m_Protection_flagh);
            cprotect_flag.DataAnalysis(protect_flag);
            statu_flag = (UInt32)GetData32(data, m_modbus.m_Status_Fault_flagh);
            cstatu_fault_flag.DataAnalysis(statu_flag);

            balance_flag = (UInt16)(GetData16(data, m_modbus.m_Balance_status));
            // buf starts with the balance word in hex, so 0x0005 gives "0005".
            string buf = balance_flag.ToString("x4") + "\r\n";
            Inverter_select = GetData16(data, m_modbus.m_Inverter_Select);
            // Total current is scaled by 10, not by 100 like current.
            total_current = (Int16)(GetData16(data, m_modbus.m_Total_Current)) / 10.00;

            for (int i = 0; i < 16; i++)
            {
                string balance;
                // Tests bit i. With 0x0005, cells 1 and 3 get the 开启 marker and the other cells
                // get a space.
                balance = (((balance_flag >> i) & 0x1) == 1) ? "开启" : " ";
                buf = buf + "电池" + (i + 1).ToString() + ":" + balance + "\r\n";
            }
            for (int i = 0; i < 6; i++)
            {
                // The MAC bytes are copied unchanged, with no byte-order swap.
                mac[i] = data[Convert.ToInt32(m_modbus.m_Mac) * 2 + i];
            }
            for (int i = 0; i < 4; i++)
            {
                // IP, subnet, gateway and DNS start 6, 10, 14 and 18 bytes after the MAC start, 4
                // bytes each.
                ip[i] = data[Convert.ToInt32(m_modbus.m_Mac) * 2 + 6 + i];
                subnet[i] = data[Convert.ToInt32(m_modbus.m_Mac) * 2 + 10 + i];
                gateway[i] = data[Convert.ToInt32(m_modbus.m_Mac) * 2 + 14 + i];
                dns[i] = data[Convert.ToInt32(m_modbus.m_Mac) * 2 + 18 + i];
            }

            charger_voltage = GetData16(data, m_modbus.m_Charger_Voltage) / 100.0;
            balance_str = buf;

            for (int i = 0; i < 16; i++)
            {
                // 16 consecutive registers from m_Cell_voltage, each big-endian.
                cell_volt[i] = (UInt16)((data[Convert.ToInt32(m_modbus.m_Cell_voltage) * 2 + i * 2] << 8)
                    | (data[Convert.ToInt32(m_modbus.m_Cell_voltage) * 2 + 1 + i * 2]));
            }

            for (int i = 0; i < 4; i++)
            {
                // Raw tenths minus 500, then divided by 10: raw 750 gives 250, which gives 25.0.
                cell_temp[i] = (((data[Convert.ToInt32(m_modbus.m_Cell_temperature) * 2 + i * 2] << 8) | (data[Convert.ToInt32(m_modbus.m_Cell_temperature) * 2 + 1 + i * 2])) - temp_dif * 10) / 10.0;
            }

            // Same result as the cell loop in another order: 750/10 - 50 = 25.0.
            mosfet_temp = GetData16(data, m_modbus.m_MOSFET_temperature) / 10.0 - temp_dif;
            env_temp = GetData16(data, m_modbus.m_Env_temperature) / 10.0 - temp_dif;

            // Extreme cell voltages and cell numbers come straight from the device here;
            // CellVoltMax and CellVoltMin are used only for tpData.
            max_volt = GetData16(data, m_modbus.m_Cell_Max_Volt);
            max_volt_num = GetData16(data, m_modbus.m_Cell_Max_Volt_Num);
            min_volt = GetData16(data, m_modbus.m_Cell_Min_Volt);
            min_volt_num = GetData16(data, m_modbus.m_Cell_Min_Volt_Num);
            max_temp = GetData16(data, m_modbus.m_Cell_Max_Tem) / 10.0 - temp_dif;
            max_temp_num = GetData16(data, m_modbus.m_Cell_Max_Tem_Num);
            min_temp = GetData16(data, m_modbus.m_Cell_Min_Tem) / 10.0 - temp_dif;
            min_temp_num = GetData16(data, m_modbus.m_Cell_Min_Tem_Num);
            pos_tem = GetData16(data, m_modbus.m_Pos_Tem) / 10.0 - temp_dif;
            neg_tem = GetData16(data, m_modbus.m_Neg_Tem) / 10.0 - temp_dif;
            // Voltage, current and delay thresholds are stored raw, in device units.
            Pack_OV_alarm = GetData16(data, m_modbus.m_Pack_OV_alarm);
            Pack_OV_protection = GetData16(data, m_modbus.m_Pack_OV_protection);
            Pack_OV_release_protection = GetData16(data, m_modbus.m_Pack_OV_release_protection);
            Pack_OV_protection_delay_time = GetData16(data, m_modbus.m_Pack_OV_protection_delay_time);
            Cell_OV_alarm = GetData16(data, m_modbus.m_Cell_OV_alarm);
            Cell_OV_protection = GetData16(data, m_modbus.m_Cell_OV_protection);
            Cell_OV_release_protection = GetData16(data, m_modbus.m_Cell_OV_release_protection);
            Cell_OV_protection_delay_time = GetData16(data, m_modbus.m_Cell_OV_protection_delay_time);
            Pack_UV_alarm = GetData16(data, m_modbus.m_Pack_UV_alarm);
            Pack_UV_protection = GetData16(data, m_modbus.m_Pack_UV_protection);
            Pack_UV_release_protection = GetData16(data, m_modbus.m_Pack_UV_release_protection);
            Pack_UV_protection_delay_time = GetData16(data, m_modbus.m_Pack_UV_protection_delay_time);
            Cell_UV_alarm = GetData16(data, m_modbus.m_Cell_UV_alarm);
            Cell_UV_protection = GetData16(data, m_modbus.m_Cell_UV_protection);
            Cell_UV_release_protection = GetData16(data, m_modbus.m_Cell_UV_release_protection);
            Cell_UV_protection_delay_time = GetData16(data, m_modbus.m_Cell_UV_protection_delay_time);
            Charging_OC_alarm = GetData16(data, m_modbus.m_Charging_OC_alarm);
            Charging_OC_protection = GetData16(data, m_modbus.m_Charging_OC_protection);
            Charging_OC_protection_delay_time = GetData16(data, m_modbus.m_Charging_OC_protection_delay_time);
            Discharging_OC_alarm = GetData16(data, m_modbus.m_Discharging_OC_alarm);
            Discharging_OC_protection = GetData16(data, m_modbus.m_Discharging_OC_protection);
            Discharging_OC_protection_delay_time = GetData16(data, m_modbus.m_Discharging_OC_protection_delay_time);
            // The two OC1 fields take their values from the m_Discharging_OC2 registers.
            Discharging_OC1_protection = GetData16(data, m_modbus.m_Discharging_OC2_protection);
            Discharging_OC1_protection_delay_time = GetData16(data, m_modbus.m_Discharging_OC2_protection_delay_time);
            // Temperature thresholds are whole degrees with 50 taken off: raw 115 gives 65.
            Charging_OT_alarm = GetData16(data, m_modbus.m_Charging_OT_alarm) - temp_dif;
            Charging_OT_protection = GetData16(data, m_modbus.m_Charging_OT_protection) - temp_dif;
            Charging_OT_release_protection = GetData16(data, m_modbus.m_Charging_OT_release_protection) - temp_dif;
            Discharging_OT_alarm = GetData16(data, m_modbus.m_Discharging_OT_alarm) - temp_dif;
            Discharging_OT_protection = GetData16(data, m_modbus.m_Discharging_OT_protection) - temp_dif;
            Discharging_OT_release_protection = GetData16(data, m_modbus.m_Discharging_OT_release_protection) - temp_dif;
            Charging_UT_alarm = GetData16(data, m_modbus.m_Charging_UT_alarm) - temp_dif;
            Charging_UT_protection = GetData16(data, m_modbus.m_Charging_UT_protection) - temp_dif;
            Charging_UT_release_protection = GetData16(data, m_modbus.m_Charging_UT_release_protection) - temp_dif;
            Discharging_UT_alarm = GetData16(data, m_modbus.m_Discharging_UT_alarm) - temp_dif;
            Discharging_UT_protection = GetData16(data, m_modbus.m_Discharging_UT_protection) - temp_dif;
            Discharging_UT_release_protection = GetData16(data, m_modbus.m_Discharging_UT_release_protection) - temp_dif;
            MOSFET_OT_alarm = GetData16(data, m_modbus.m_MOSFET_OT_alarm) - temp_dif;
            MOSFET_OT_protection = GetData16(data, m_modbus.m_MOSFET_OT_protection) - temp_dif;
            MOSFET_OT_release_protection = GetData16(data, m_modbus.m_MOSFET_OT_release_protection) - temp_dif;
            Environment_OT_alarm = GetData16(data, m_modbus.m_Environment_OT_alarm) - temp_dif;
            Environment_OT_protection = GetData16(data, m_modbus.m_Environment_OT_protection) - temp_dif;
            Environment_OT_release_protection = GetData16(data, m_modbus.m_Environment_OT_release_protection) - temp_dif;
            Environment_UT_alarm = GetData16(data, m_modbus.m_Environment_UT_alarm) - temp_dif;
            Environmen_UT_protection = GetData16(data, m_modbus.m_Environment_UT_protection) - temp_dif;
            Environment_UT_release_protection = GetData16(data, m_modbus.m_Environment_UT_release_protection) - temp_dif;
            Balance_start_cell_voltage = GetData16(data, m_modbus.m_Balance_start_cell_voltage);
            Balance_start_delta_voltage = GetData16(data, m_modbus.m_Balance_start_delta_voltage);
            Pack_full_charge_voltage = GetData16(data, m_modbus.m_Pack_full_charge_voltage);
            Pack_full_charge_current = GetData16(data, m_modbus.m_Pack_full_charge_current);
            Cell_sleep_voltage = GetData16(data, m_modbus.m_Cell_sleep_voltage);
            Cell_sleep_delay_time = GetData16(data, m_modbus.m_Cell_sleep_delay_time);
            Short_circuit_protect_delay_time = GetData16(data, m_modbus.m_Short_circuit_protect_delay_time);
            SOC_alarm_threshold = GetData16(data, m_modbus.m_SOC_alarm_threshold);

            year = GetData16(data, m_modbus.m_Year);
            month = GetData16(data, m_modbus.m_Month);
            day = GetData16(data, m_modbus.m_Day);
            hour = GetData16(data, m_modbus.m_Hour);
            munite = GetData16(data, m_modbus.m_Munite);
            second = GetData16(data, m_modbus.m_Second);

            // addr is a byte offset. Each of the 20 bytes becomes one char, and zero bytes are
            // kept in the string.
            int addr = Convert.ToInt32(m_modbus.m_Version_information) * 2;
            string s = "";
            for (int i = 0; i < 20; i++)
            {
                s += ((char)(data[addr + i])).ToString();
            }
            Version_information = s;

            s = "";
            addr = Convert.ToInt32(m_modbus.m_Model_SN) * 2;
            for (int i = 0; i < 20; i++)
            {
                s += ((char)(data[addr + i])).ToString();
            }
            Model_SN = s;

            addr = Convert.ToInt32(m_modbus.m_PACK_SN) * 2;
            s = "";
            for (int i = 0; i < 20; i++)
            {
                s += ((char)(data[addr + i])).ToString();
            }
            PACK_SN = s;
            PnOtAlarm = GetData16(data, m_modbus.m_PN_OT_Alarm) - temp_dif;
            PnOtProtect = GetData16(data, m_modbus.m_PN_OT_Protect) - temp_dif;
            PnOtRelease = GetData16(data, m_modbus.m_PN_OT_Release) - temp_dif;
            PnOtDelay = GetData16(data, m_modbus.m_PN_OT_Delay);
        }

        /// <summary>
        /// Turns a nibble into an upper-case ASCII hex digit: 0-9 add 0x30, and 10-15 add 0x37, so
        /// 10 becomes 0x41 ('A'). Any other input gives 0xFF.
        /// </summary>
        private byte HexToChar(byte bHex)
        {
            if ((bHex >= 0) && (bHex <= 9))
            {
                bHex += 0x30;
            }
            else if ((bHex >= 10) && (bHex <= 15))//大写 
            {
                bHex += 0x37;
            }
            else bHex = 0xff;
            return bHex;
        }

        /// <summary>
        /// Turns an ASCII hex digit of either case into its nibble value: 'b' (0x62) minus 0x57
        /// gives 11. Any other byte gives 0xFF.
        /// </summary>
        private byte CharToHex(byte bChar)
        {
            if ((bChar >= 0x30) && (bChar <= 0x39))
            {
                bChar -= 0x30;
            }
            else if ((bChar >= 0x41) && (bChar <= 0x46))//大写 
            {
                bChar -= 0x37;
            }
            else if ((bChar >= 0x61) && (bChar <= 0x66))
            {
                bChar -= 0x57;
            }
            else
            {
                bChar = 0XFF;
            }
            return bChar;
        }

        /// <summary>
        /// Keeps the low 12 bits as the length and puts a check nibble on top, so the four nibbles
        /// add to 0 mod 16. Example: 0x012 has nibble sum 3, (-3) &amp; 0xF is 0xD, and the result
        /// is 0xD012.
        /// </summary>
        private UInt16 LENGTH_CAL(UInt16 info_len)
        {
            UInt16 ret = 0;         //是返回值
            UInt16 sum = 0;
            UInt16 rem = 0;
            info_len &= 0xfff;
            sum = (UInt16)((info_len & 0x0f) + ((info_len >> 4) & 0x0f) + ((info_len >> 8) & 0x0f));
            rem = (UInt16)(sum % 16);
            rem = (UInt16)(~rem + 0x0001);
            rem &= 0x0f;
            ret = (UInt16)((rem << 12) + info_len);
            return ret;
        }

        /// <summary>
        /// Adds the first len bytes, reduces the sum mod 0xFFFF, and returns its 16-bit two's
        /// complement. Example: '2','0' (0x32, 0x30) add to 0x62, which gives 0xFF9E. len is a
        /// byte, so at most 255 bytes are summed.
        /// </summary>
        private UInt16 CHKSUM_CAL(byte[] data, byte len)
        {
            byte i;
            UInt16 sum = 0;
            UInt16 ret;

            for (i = 0; i < len; i++)
            {
                sum = (UInt16)(sum + data[i]);
            }
            sum %= 0xffff;
            ret = (UInt16)(~sum + 0x0001);

            return ret;
        }

        /// <summary>
        /// Scans all 16 entries. Because the test is &gt;=, a tie gives the higher cell number.
        /// Cell numbers start at 1, and an all-zero array gives 0 and 16.
        /// </summary>
        private void CellVoltMax(UInt16[] volt, out UInt16 max_volt, out byte max_num)
        {
            UInt16 max_v = 0;
            byte max_num_s = 0;

            for (int i = 0; i < 16; i++)
            {
                if (volt[i] >= max_v)
                {
                    max_v = volt[i];
                    max_num_s = (byte)(i + 1);
                }
            }
            max_volt = max_v;
            max_num = max_num_s;
        }

        /// <summary>
        /// Skips zero readings; a tie gives the higher cell number. If every entry is zero, the
        /// result stays 0xFFFF with cell number 0.
        /// </summary>
        private void CellVoltMin(UInt16[] volt, out UInt16 min_volt, out UInt16 min_num)
        {
            UInt16 min_v = 0xffff;
            UInt16 min_num_s = 0;
            for (int i = 0; i < 16; i++)
            {
                if ((min_v >= volt[i]) && (volt[i] != 0))
                {
                    min_v = volt[i];
                    min_num_s = (byte)(i + 1);
                }
            }
            min_volt = min_v;
            min_num = min_num_s;
        }

        /// <summary>
        /// Starts from 0 and scans four entries. If all four are negative, the result is 0 with
        /// sensor number 0, and a tie gives the later sensor.
        /// </summary>
        private void CellTempMax(Int16[] temp, out Int16 max_temp, out Int16 max_num)
        {
            Int16 max_t = 0;
            Int16 max_num_s = 0;

            for (int i = 0; i < 4; i++)
            {
                if (temp[i] >= max_t)
                {
                    max_t = temp[i];
                    max_num_s = (byte)(i + 1);
                }
            }
            max_temp = max_t;
            max_num = max_num_s;
        }

        /// <summary>
        /// Starts from 0x7FFF, so any real reading replaces it. A tie gives the later sensor, and
        /// numbers start at 1.
        /// </summary>
        private void CellTempMin(Int16[] temp, out Int16 min_temp, out Int16 min_num)
        {
            byte i;
            Int16 min_v = 0x7fff;
            Int16 min_num_s = 0;
            for (i = 0; i < 4; i++)
            {
                if (min_v >= temp[i])
                {
                    min_v = temp[i];
                    min_num_s = (Int16)(i + 1);
                }
            }
            min_temp = min_v;
            min_num = min_num_s;
        }



        /// <summary>
        /// One entry per slave, at index address minus 1. The receive code writes only indexes 0 to
        /// 14, for addresses 1 to 15.
        /// </summary>
        public BMSTool.TowerProtocol[] tpData = new BMSTool.TowerProtocol[16];

        public int send_count;
        /// <summary>
        /// Set to 0 at index address minus 1 each time a valid frame from that slave is decoded.
        /// </summary>
        public int[] slave_comm_time = new int[15];

        /// <summary>
        /// Bit (address - 1) is set when a valid frame from that slave is decoded; this class never
        /// clears it.
        /// </summary>
        public int Slave_Effect = 0;

        public bool write_reg_flag;

        /// <summary>
        /// Address of the last slave whose frame was decoded.
        /// </summary>
        public int slaver_addr = 0;


        /// <summary>
        /// Finds the first 0x7E and the first 0x0D within len bytes. A frame is used only if the
        /// 0x7E comes first and 12 to 255 characters lie between them. If no 0x7E is found,
        /// start_addr stays 0.
        /// </summary>
        public void Data_tword_Recv(byte[] data, int len)
        {
            int start_addr = 0;
            int end_addr = 0;
            int i;


            for (i = 0; i < len; i++)
            {
                if (data[i] == 0x7e)
                {
                    start_addr = i;
                    break;
                }
            }

            for (i = 0; i < len; i++)
            {
                if (data[i] == 0x0d)
                {
                    end_addr = i;
                    break;
                }
            }
            if ((start_addr < end_addr) && (end_addr - start_addr - 1 >= 12) && (end_addr - start_addr - 1 <= 255))
            {
                byte[] array = new byte[255];
                UInt16 sum;
                UInt16 _sum;
                byte ver, addr_r;
                UInt16 info_len, _info_len;
                int Len;

                // The length field is four ASCII hex characters, 9 to 12 bytes after 0x7E. It
                // counts as valid only if its top nibble equals what LENGTH_CAL derives from the
                // low 12 bits.
                info_len = (UInt16)(CharToHex(data[start_addr + 9]) << 12 | CharToHex(data[start_addr + 10]) << 8 |
                    CharToHex(data[start_addr + 11]) << 4 | CharToHex(data[start_addr + 12]));
                _info_len = LENGTH_CAL(info_len);
                Len = end_addr - start_addr - 1;
                // Copies the characters between 0x7E and 0x0D, so the checksum covers the frame
                // body without its start and end markers.
                for (i = 0; i < Len; i++)
                {
                    array[i] = data[start_addr + i + 1];
                }

                // The checksum covers all body characters except the last four, which hold the
                // expected checksum as ASCII hex.
                sum = CHKSUM_CAL(array, (byte)(Len - 4));
                // The four characters just before 0x0D, at start_addr+Len-3 through
                // start_addr+Len.
                _sum = (UInt16)(CharToHex(data[start_addr + Len - 3]) << 12 | CharToHex(data[start_addr + Len - 2]) << 8 |
                    CharToHex(data[start_addr + Len - 1]) << 4 | CharToHex(data[start_addr + Len]));
                if ((sum == _sum) && (info_len == _info_len))
                {
                    byte cid1, cid2;
                    ushort data_Len;
                    int listNum = 0;
                    int voltCount = 0;
                    // Packs pairs of ASCII hex characters into bytes in place. Byte i reads
                    // characters 2i and 2i+1 from data, not from array, so overwriting array as it
                    // goes does no harm.
                    for (i = 0; i < (Len - 4) / 2; i++)
                    {
                        array[i] = (byte)(CharToHex(data[2 * i + start_addr + 1]) << 4 | CharToHex(data[2 * i + start_addr + 2]));
                    }
                    // Decoded header: version, slave address, two command bytes, then a two-byte
                    // length field of which the low 12 bits are kept.
                    ver = array[0];
                    addr_r = array[1];
                    cid1 = array[2];
                    cid2 = array[3];
                    data_Len = (ushort)(((array[4] << 8) | array[5]) & 0xfff);
                    // Only command bytes 0x46, 0x00 are handled; any other frame is dropped
                    // without changes.
                    if (cid1 == 0x46 && cid2 == 0X00)
                    {
                        // A 138-character body is a measurement frame: 67 bytes once the header
                        // and data are decoded.
                        if (Len == 138)
                        {
                            if ((addr_r >= 1) && (addr_r <= 15))
                            {
                                tpData[addr_r - 1].DATA_FLAG = array[6];
                                tpData[addr_r - 1].pack_posion = array[7];
                                tpData[addr_r - 1].cell_num = array[8];
                                listNum = 9;
                                for (i = 0; i < 16; i++)
                                {
                                    // C# evaluates left to right, so the first listNum++ reads the
                                    // high byte and the second reads the low byte.
                                    tpData[addr_r - 1].cell_volt[i] = (UInt16)(array[listNum++] << 8 | array[listNum++]);
                                }

                                tpData[addr_r - 1].temp_num = array[41];

                                for (i = 0; i < 4; i++)
                                {
                                    // The raw value is in tenths of a kelvin. Taking off 2231
                                    // (2731 - 500) gives tenths of °C plus 500, so 2981 becomes
                                    // 750.
                                    tpData[addr_r - 1].cell_temp[i] = (short)((array[42 + i * 2] << 8 | array[43 + i * 2]) - (2731 - temp_dif * 10));   //转化为具体温度
                                }
                                tpData[addr_r - 1].env_temp = (short)((array[50] << 8 | array[51]) - (2731 - temp_dif * 10));
                                tpData[addr_r - 1].mos_temp = (short)((array[52] << 8 | array[53]) - (2731 - temp_dif * 10));
                                // Current is cast to short so that a discharge reading keeps its
                                // sign.
                                tpData[addr_r - 1].pack_current = (short)(array[54] << 8 | array[55]);
                                tpData[addr_r - 1].pack_volt = (UInt16)(array[56] << 8 | array[57]);
                                tpData[addr_r - 1].remain_cap = (UInt16)(array[58] << 8 | array[59]);
                                tpData[addr_r - 1].self_def_num1 = array[60];
                                tpData[addr_r - 1].full_cap = (UInt16)(array[61] << 8 | array[62]);
                                tpData[addr_r - 1].cycle_time = (UInt16)(array[63] << 8 | array[64]);
                                tpData[addr_r - 1].rate_cap = (UInt16)(array[65] << 8 | array[66]);
                                // SOH is always set to 1000 here, not read from the frame.
                                tpData[addr_r - 1].soh = 1000;
                                // SOC is in tenths of a percent. For example, remain 5000 and rate
                                // 10000 give 500. A rate_cap of 0 gives 0.
                                tpData[addr_r - 1].soc = (UInt16)(tpData[addr_r - 1].rate_cap == 0 ? 0 : tpData[addr_r - 1].remain_cap * 1000 / tpData[addr_r - 1].rate_cap);

                                // The extremes are worked out from the arrays just stored above,
                                // so these calls must stay after them.
                                CellVoltMax(tpData[addr_r - 1].cell_volt, out tpData[addr_r - 1].max_volt, out tpData[addr_r - 1].max_volt_num);
                                CellVoltMin(tpData[addr_r - 1].cell_volt, out tpData[addr_r - 1].min_volt, out tpData[addr_r - 1].min_volt_num);
                                CellTempMax(tpData[addr_r - 1].cell_temp, out tpData[addr_r - 1].max_temp, out tpData[addr_r - 1].max_temp_num);
                                CellTempMin(tpData[addr_r - 1].cell_temp, out tpData[addr_r - 1].min_temp, out tpData[addr_r - 1].min_temp_num);

                                slave_comm_time[addr_r - 1] = 0; //若成功获取数据，将时间设置为0
                                Slave_Effect |= 1 << (addr_r - 1);
                                slaver_addr = addr_r;
                            }
                        }
                        else if (Len == 104)
                        {
                            // A 104-character body is a status frame: 50 decoded bytes, handled
                            // for addresses 1 to 15 only.
                            if ((addr_r >= 1) && (addr_r <= 15))
                            {
                                for (i = 0; i < 16; i++)
                                {
                                    // Sixteen per-cell voltage status bytes, taken from decoded
                                    // bytes 9 to 24.
                                    tpData[addr_r - 1].cell_volt_statu[i] = array[i + 9];
                                }
                                voltCount = array[25];
                                for (i = 0; i < 6; i++)
                                {
                                    // Six temperature status bytes, taken from decoded bytes 26 to
                                    // 31.
                                    tpData[addr_r - 1].cell_temp_statu[i] = array[26 + i];
                                }

                                // Big-endian words: protection from bytes 35-38, system status
                                // from 40-43, balance from 44-45, alarm from 46-49.
                                tpData[addr_r - 1].protect_statu = (UInt32)array[35] << 24 | (UInt32)(array[36] << 16) |
                                                              (UInt32)(array[37] << 8) | (UInt32)(array[38]);
                                tpData[addr_r - 1].sys_statu = (UInt32)array[40] << 24 | (UInt32)(array[41] << 16) |
                                                          (UInt32)(array[42] << 8) | (UInt32)(array[43]);
                                tpData[addr_r - 1].balance_statu = (UInt16)(array[44] << 8 | array[45]);
                                tpData[addr_r - 1].alarm_statu = (UInt32)(array[46] << 24 | array[47] << 16 | array[48] << 8 | array[49]);

                                // The three decoders run only after all three words are stored, so
                                // each one reads this frame's values.
                                tpData[addr_r - 1].cwarn_flag.WarnFlag_Analysis(tpData[addr_r - 1].alarm_statu);
                                tpData[addr_r - 1].cprotect_flag.DataAnalysis(tpData[addr_r - 1].protect_statu);
                                tpData[addr_r - 1].cstatu_fault_flag.DataAnalysis(tpData[addr_r - 1].sys_statu);

                                slave_comm_time[addr_r - 1] = 0; //若成功获取数据，将时间设置为0
                                Slave_Effect |= 1 << (addr_r - 1);
                                slaver_addr = addr_r;
                            }
                        }
                    }
                }
            }
        }
    }
    #region 
    /// <summary>
    /// Holds one fault record as plain fields: numbers beside their text forms, and extreme cell
    /// values with their numbers. It has no logic.
    /// </summary>
    public class FAULT_INFO
    {
        public string date;

        public int soc;
        public int soh;
        public double total_volt;
        public double current;
        public int fault;
        public int switch_statu;
        public int alarm;
        public int protect;

        public string fault_s;
        public string switch_statu_s;
        public string alarm_s;
        public string protect_s;

        public int max_volt;
        public int max_volt_num;
        public int min_volt;
        public int min_volt_num;
        public int max_temp;
        public int max_temp_num;
        public int min_temp;
        public int min_temp_num;
    }
    #endregion
}
