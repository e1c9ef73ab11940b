/*
 * Holds one battery pack's decoded values as public fields, with no checks or conversion. It uses
 * fixed arrays of 16 cell voltages, 4 temperatures, 16 cell status bytes and 6 temperature status
 * bytes. Data_Clear zeroes each field in place and resets the three flag objects by having them
 * parse a zero word, so the same array and flag instances remain after a clear.
 */
using System;
using EvdaNex;

namespace BMSTool
{
    /// <summary>
    /// 轮询模式下一个电池包的数据(由BmsBrData.Data_tword_Recv填写)
    /// </summary>
    public class TowerProtocol
    {
        public byte DATA_FLAG;
        public byte pack_posion;
        public byte cell_num;
        /// <summary>
        /// Fixed size: a pack that reports more than 16 cells has nowhere here to store the extra
        /// voltages.
        /// </summary>
        public UInt16[] cell_volt = new UInt16[16];
        public byte temp_num;
        /// <summary>
        /// 温度: 0.1℃, 偏移500
        /// </summary>
        public Int16[] cell_temp = new Int16[4];
        public Int16 env_temp;
        public Int16 mos_temp;
        public Int16 pack_current;
        public UInt16 pack_volt;
        public UInt16 remain_cap;
        public byte self_def_num1;
        public UInt16 full_cap;
        public UInt16 cycle_time;
        public UInt16 rate_cap;
        public UInt16 soh;
        public UInt16 soc;

        public UInt16 max_volt;
        public byte max_volt_num;
        public UInt16 min_volt;
        public UInt16 min_volt_num;
        public Int16 max_temp;
        public Int16 max_temp_num;
        public Int16 min_temp;
        public Int16 min_temp_num;

        public byte[] cell_volt_statu = new byte[16];
        public byte[] cell_temp_statu = new byte[6];
        public UInt32 protect_statu;
        public UInt32 sys_statu;
        public UInt16 balance_statu;
        public UInt32 alarm_statu;

        public WARN_FLAG cwarn_flag = new WARN_FLAG();
        public PROTECT_FLAG cprotect_flag = new PROTECT_FLAG();
        public STATU_FAULT_FLAG cstatu_fault_flag = new STATU_FAULT_FLAG();

        /// <summary>
        /// 通信超时后清除该电池包的数据
        /// </summary>
        public void Data_Clear()
        {
            DATA_FLAG = 0;
            pack_posion = 0;
            cell_num = 0;
            // Array.Clear zeroes in place, so code already holding a reference to these arrays
            // sees the zeros.
            Array.Clear(cell_volt, 0, cell_volt.Length);
            temp_num = 0;
            Array.Clear(cell_temp, 0, cell_temp.Length);
            env_temp = 0;
            mos_temp = 0;
            pack_current = 0;
            pack_volt = 0;
            remain_cap = 0;
            self_def_num1 = 0;
            full_cap = 0;
            cycle_time = 0;
            rate_cap = 0;
            soh = 0;
            soc = 0;
            max_volt = 0;
            max_volt_num = 0;
            min_volt = 0;
            min_volt_num = 0;
            max_temp = 0;
            max_temp_num = 0;
            min_temp = 0;
            min_temp_num = 0;
            Array.Clear(cell_volt_statu, 0, cell_volt_statu.Length);
            Array.Clear(cell_temp_statu, 0, cell_temp_statu.Length);
            protect_statu = 0;
            sys_statu = 0;
            balance_statu = 0;
            alarm_statu = 0;
            // The flag objects are reset through their own parse methods rather than replaced, so
            // existing references to them stay valid.
            cwarn_flag.WarnFlag_Analysis(0);
            cprotect_flag.DataAnalysis(0);
            cstatu_fault_flag.DataAnalysis(0);
        }
    }
}
