/*
 * Collects shared definitions: a CRC-16 routine over a prefix of a byte array, three parameterless
 * delegate types, and enums whose numeric values carry their meaning. m_modbus maps each member to
 * a register address, partly by explicit values and partly by implicit +1 counting, so the order
 * of its members is part of the address map. OP_SEND relies wholly on implicit numbering from 0.
 * CAL_CRC16 keeps no state between calls.
 */
namespace EvdaNex
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public class PublicClassFunc
    {
        /// <summary>
        /// CRC-16/MODBUS: 初值0xFFFF, 多项式0xA001(反序), 计算data的前len个字节
        /// </summary>
        public static ushort CAL_CRC16(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            // Reads only data[0..len-1]: len 0 returns the initial 0xFFFF, and a len beyond
            // data.Length throws IndexOutOfRangeException.
            for (int i = 0; i < len; i++)
            {
                // The byte enters the low 8 bits, and the inner loop shifts them out least
                // significant first, which is why the reversed polynomial 0xA001 is used.
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    // Example: crc 0x0003 has bit 0 set, so it becomes (0x0003 >> 1) ^ 0xA001 =
                    // 0x0001 ^ 0xA001 = 0xA000; an even crc is only halved.
                    crc = (crc & 0x0001) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            // Returned as a plain number; Modbus RTU sends it low byte first, so callers must
            // split it in that order.
            return crc;
        }
    }

    /// <summary>
    /// Three distinct void() delegate types of the same shape, which still cannot be assigned to
    /// one another.
    /// </summary>
    public delegate void WriteRegFunc();
    public delegate void UI_DISPLAY();
    public delegate void MyDel();

    public enum MODBUS_FUNC
    {
        FUNC_REG_READ,
    }

    public enum MODBUS_REG_W
    {
        W_POV,
    }

    /// <summary>
    /// 发送流程的步骤, 按执行顺序排列(OP_Z必须紧跟OP_Y)
    /// </summary>
    public enum OP_SEND
    {
        /// <summary>
        /// No member has an explicit value: OP_A is 0 and each later member is one more, so
        /// inserting a step renumbers every step after it.
        /// </summary>
        OP_A, OP_A_2, OP_A_3, OP_D, OP_E, OP_E_1, OP_F, OP_F_1, OP_F_2, OP_F_3, OP_F_4, OP_F_5,
        OP_G, OP_G_1, OP_H, OP_H_1, OP_I, OP_J, OP_K, OP_K_1, OP_K_2,
        OP_L, OP_M, OP_N, OP_O, OP_P, OP_Q, OP_R, OP_S, OP_T, OP_U, OP_V, OP_W, OP_X, OP_X_1, OP_Y, OP_Z,
        OP_AA, OP_BB, OP_CC, OP_DD, OP_EE, OP_FF, OP_GG, OP_HH, OP_II, OP_JJ, OP_KK, OP_LL, OP_MM, OP_NN, OP_OO,
    }

    /// <summary>
    /// 寄存器地址表: 每个成员的值就是它的寄存器地址
    /// </summary>
    public enum m_modbus
    {
        /// <summary>
        /// Each member's value is its address; numbers such as 7, 10, 12 and 14 have no name, so
        /// casting them gives an unnamed m_modbus value.
        /// </summary>
        m_Current = 0,
        m_Voltage_of_pack = 1,
        m_SOC = 2,
        m_SOH = 3,
        m_Remain_capacity = 4,
        m_Full_capacity = 5,
        m_Design_capacity = 6,
        m_Battery_cycle_counts = 8,
        m_Warning_flagh = 9,
        m_Protection_flagh = 11,
        m_Status_Fault_flagh = 13,
        m_Balance_status = 15,
        m_Mac = 20,
        m_Inverter_Select = 32,
        m_Total_Current = 33,
        m_Solar_Current = 34,
        m_Charger_Voltage = 35,
        /// <summary>
        /// Only 40 is named here; no member lies between 41 and 119.
        /// </summary>
        m_Cell_voltage = 40,
        m_Cell_temperature = 120,
        m_Cell_Max_Volt = 145,
        m_Cell_Max_Volt_Num = 146,
        m_Cell_Min_Volt = 147,
        m_Cell_Min_Volt_Num = 148,
        m_Cell_Max_Tem = 149,
        m_Cell_Max_Tem_Num = 150,
        m_Cell_Min_Tem = 151,
        m_Cell_Min_Tem_Num = 152,
        m_Pos_Tem = 153,
        m_Neg_Tem = 154,
        m_MOSFET_temperature = 155,
        m_Env_temperature = 156,
        /// <summary>
        /// From here on, members have no initializer, so each is the previous value plus one:
        /// m_Pack_OV_protection is 161, m_Cell_OV_alarm is 164 and m_SOC_alarm_threshold is 212.
        /// Adding or removing a member shifts every address after it up to m_Year.
        /// </summary>
        m_Pack_OV_alarm = 160,
        m_Pack_OV_protection,
        m_Pack_OV_release_protection,
        m_Pack_OV_protection_delay_time,
        m_Cell_OV_alarm,
        m_Cell_OV_protection,
        m_Cell_OV_release_protection,
        m_Cell_OV_protection_delay_time,
        m_Pack_UV_alarm,
        m_Pack_UV_protection,
        m_Pack_UV_release_protection,
        m_Pack_UV_protection_delay_time,
        m_Cell_UV_alarm,
        m_Cell_UV_protection,
        m_Cell_UV_release_protection,
        m_Cell_UV_protection_delay_time,
        m_Charging_OC_alarm,
        m_Charging_OC_protection,
        m_Charging_OC_protection_delay_time,
        m_Discharging_OC_alarm,
        m_Discharging_OC_protection,
        m_Discharging_OC_protection_delay_time,
        m_Discharging_OC2_protection,
        m_Discharging_OC2_protection_delay_time,
        m_Charging_OT_alarm,
        m_Charging_OT_protection,
        m_Charging_OT_release_protection,
        m_Discharging_OT_alarm,
        m_Discharging_OT_protection,
        m_Discharging_OT_release_protection,
        m_Charging_UT_alarm,
        m_Charging_UT_protection,
        m_Charging_UT_release_protection,
        m_Discharging_UT_alarm,
        m_Discharging_UT_protection,
        m_Discharging_UT_release_protection,
        m_MOSFET_OT_alarm,
        m_MOSFET_OT_protection,
        m_MOSFET_OT_release_protection,
        m_Environment_OT_alarm,
        m_Environment_OT_protection,
        m_Environment_OT_release_protection,
        m_Environment_UT_alarm,
        m_Environment_UT_protection,
        m_Environment_UT_release_protection,
        m_Balance_start_cell_voltage,
        m_Balance_start_delta_voltage,
        m_Pack_full_charge_voltage,
        m_Pack_full_charge_current,
        m_Cell_sleep_voltage,
        m_Cell_sleep_delay_time,
        m_Short_circuit_protect_delay_time,
        m_SOC_alarm_threshold,
        /// <summary>
        /// The explicit value restarts the count, so m_Year through m_Second are 239 to 244
        /// whatever the members above them.
        /// </summary>
        m_Year = 239,
        m_Month,
        m_Day,
        m_Hour,
        m_Munite,
        m_Second,
        /// <summary>
        /// Same pattern: m_PN_OT_Alarm through m_PN_OT_Delay are 283 to 286.
        /// </summary>
        m_PN_OT_Alarm = 283,
        m_PN_OT_Protect,
        m_PN_OT_Release,
        m_PN_OT_Delay,
        m_Version_information = 290,
        m_Model_SN = 300,
        m_PACK_SN = 310,
    }
}
