/*
 * Copies live readings and parameter values from brd onto the form's text boxes and status labels,
 * turns stored fault-record numbers into text, and handles the buttons of the parameter,
 * calibration, switch-control and upgrade pages. Most handlers do no communication themselves:
 * they only set fields such as brd.read_param_flag, reg_step, func_code or one of the write and
 * Mos flags. The upgrade path is the exception. buttonOpenBin_Click must run first to fill
 * Boot_Data, Boot_Data1 and crc16_dat. buttonDownLoad_Click then sets boot_flag, changes the
 * serial baud rate and runs the transfer and check on a background thread.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EvdaNex
{
    /// <summary>
    /// 数据显示与按键处理
    /// </summary>
    public partial class Form1 : Form
    {
        #region 实时数据显示
        /// <summary>
        /// 基本信息及告警、保护、故障
        /// </summary>
        private void ui_curent_display()
        {
            // Current, pack voltage and capacities use two decimals and SOC/SOH one, rounded by
            // the format string, e.g. 12.346 shows as "12.35".
            textBoxCurrent.Text = brd.current.ToString("0.00");
            textBoxTotalVolt.Text = brd.volt_of_pack.ToString("0.00");
            textBoxSoc.Text = brd.soc.ToString("0.0");
            textBoxSoh.Text = brd.soh.ToString("0.0");
            textBoxRemainCap.Text = brd.remain_cap.ToString("0.00");
            textBoxFullCap.Text = brd.full_cap.ToString("0.00");
            textBoxRateCap.Text = brd.rate_cap.ToString("0.00");
            textBoxChDischCount.Text = brd.bat_cycle_count.ToString();
            // The three status boxes take ready-made strings from brd's flag objects; no bit
            // decoding happens in this method.
            richTextBoxAlarm.Text = brd.cwarn_flag.printstatu_E;
            richTextBoxProtect.Text = brd.cprotect_flag.statu_E;
            richTextBox2.Text = brd.cstatu_fault_flag.faultAndSys_st_E;
        }

        /// <summary>
        /// 充电器电压: 界面上没有显示它的控件
        /// </summary>
        private void ui_chargerVolt_display()
        {
        }

        private void ui_cellVolt_display()
        {
            // The loop expects sixteen direct children of groupBox4 named textBoxCellVolt1 to
            // textBoxCellVolt16, and at least sixteen entries in brd.cell_volt. The string indexer
            // of Controls returns null for a missing name, so the .Text assignment would then
            // throw NullReferenceException.
            for (int i = 0; i < 16; i++)
            {
                // Cell voltages are shown with default formatting and no scaling, unlike the
                // two-decimal pack values.
                groupBox4.Controls["textBoxCellVolt" + (i + 1)].Text = brd.cell_volt[i].ToString();
            }
            textBoxMaxVolt.Text = brd.max_volt.ToString();
            textBoxMaxVoltNum.Text = brd.max_volt_num.ToString();
            textBoxMinVolt.Text = brd.min_volt.ToString();
            textBoxMinVoltNum.Text = brd.min_volt_num.ToString();
            // The spread is worked out here rather than read from brd, e.g. max 3350 and min 3310
            // show as 40.
            textBoxVoltDif.Text = (brd.max_volt - brd.min_volt).ToString();
        }

        private void ui_cellTemp_display()
        {
            // Same name lookup as for cell voltages, here four boxes textBoxTemp1 to textBoxTemp4
            // inside groupBox5, one decimal each.
            for (int i = 0; i < 4; i++)
            {
                groupBox5.Controls["textBoxTemp" + (i + 1)].Text = brd.cell_temp[i].ToString("0.0");
            }
            textBoxMaxTemp.Text = brd.max_temp.ToString("0.0");
            textBoxMaxTempNum.Text = brd.max_temp_num.ToString();
            textBoxMinTemp.Text = brd.min_temp.ToString("0.0");
            textBoxMinTempNum.Text = brd.min_temp_num.ToString();
        }

        private void ui_mostemp_display()
        {
            textBoxMosTemp.Text = brd.mosfet_temp.ToString("0.0");
            textBoxEnvTemp.Text = brd.env_temp.ToString("0.0");
        }

        /// <summary>
        /// BMS时间, 寄存器中为BCD码
        /// </summary>
        private void DateTimeDisplay()
        {
            // Each register byte holds two BCD digits, so printing it as two hex digits yields the
            // decimal digits directly, e.g. an hour byte 0x23 prints as "23". The century "20" is
            // fixed text placed before the two-digit year.
            labelDateTime.Text = string.Format("20{0:X2}-{1:X2}-{2:X2} {3:X2}:{4:X2}:{5:X2}",
                brd.year, brd.month, brd.day, brd.hour, brd.munite, brd.second);
        }
        #endregion

        #region 参数显示(单位与WriteReg*读取时相同)
        private void ui_pov_display()
        {
            // Pack-level voltages are divided by 100.0, which is double division and so not
            // truncated, e.g. a raw 5840 shows as "58.4". The delay is shown raw.
            textBoxPovAlarm.Text = (brd.Pack_OV_alarm / 100.0).ToString();
            textBoxPovProtext.Text = (brd.Pack_OV_protection / 100.0).ToString();
            textBoxPovRease.Text = (brd.Pack_OV_release_protection / 100.0).ToString();
            textBoxPovDelay.Text = brd.Pack_OV_protection_delay_time.ToString();
        }

        private void ui_cov_display()
        {
            // Cell-level thresholds are shown as stored, with no division, unlike the pack values
            // in ui_pov_display.
            textBoxCovAlarm.Text = brd.Cell_OV_alarm.ToString();
            textBoxCovProtect.Text = brd.Cell_OV_protection.ToString();
            textBoxCovRease.Text = brd.Cell_OV_release_protection.ToString();
            textBoxCovDelay.Text = brd.Cell_OV_protection_delay_time.ToString();
        }

        private void ui_puv_display()
        {
            textBoxPuvAlarm.Text = (brd.Pack_UV_alarm / 100.0).ToString();
            textBoxPuvProtect.Text = (brd.Pack_UV_protection / 100.0).ToString();
            textBoxPuvRease.Text = (brd.Pack_UV_release_protection / 100.0).ToString();
            textBoxPuvDelay.Text = brd.Pack_UV_protection_delay_time.ToString();
        }

        private void ui_cuv_display()
        {
            textBoxCuvAlarm.Text = brd.Cell_UV_alarm.ToString();
            textBoxCuvProtect.Text = brd.Cell_UV_protection.ToString();
            textBoxCuvRease.Text = brd.Cell_UV_release_protection.ToString();
            textBoxCuvDelay.Text = brd.Cell_UV_protection_delay_time.ToString();
        }

        private void ui_coc_display()
        {
            // Charge and discharge current thresholds use the same /100.0 scaling as the pack
            // voltages; delays stay raw.
            textBoxCocAlarm.Text = (brd.Charging_OC_alarm / 100.0).ToString();
            textBoxCocProtect.Text = (brd.Charging_OC_protection / 100.0).ToString();
            textBoxCocDelay.Text = brd.Charging_OC_protection_delay_time.ToString();
        }

        private void ui_doc_display()
        {
            textBoxDocAlarm.Text = (brd.Discharging_OC_alarm / 100.0).ToString();
            textBoxDoc1Protect.Text = (brd.Discharging_OC_protection / 100.0).ToString();
            textBoxDoc1delay.Text = brd.Discharging_OC_protection_delay_time.ToString();
            // The second discharge protection level on screen (Doc2) is filled from the
            // Discharging_OC1 fields.
            textBoxDoc2Protect.Text = (brd.Discharging_OC1_protection / 100.0).ToString();
            textBoxDoc2Delay.Text = brd.Discharging_OC1_protection_delay_time.ToString();
        }

        // 温度已由Data_analysis减去偏移50
        private void ui_cot_display()
        {
            textBoxCotAlarm.Text = brd.Charging_OT_alarm.ToString();
            textBoxCotProtect.Text = brd.Charging_OT_protection.ToString();
            textBoxCotDelay.Text = brd.Charging_OT_release_protection.ToString();
        }

        private void ui_dot_display()
        {
            // The temperature threshold methods from here down to ui_eut_display show values as
            // stored, with no division.
            textBoxDotAlarm.Text = brd.Discharging_OT_alarm.ToString();
            textBoxDotProtect.Text = brd.Discharging_OT_protection.ToString();
            textBoxDotRease.Text = brd.Discharging_OT_release_protection.ToString();
        }

        private void ui_cut_display()
        {
            textBoxCutAlarm.Text = brd.Charging_UT_alarm.ToString();
            textBoxCutProtect.Text = brd.Charging_UT_protection.ToString();
            textBoxCutRease.Text = brd.Charging_UT_release_protection.ToString();
        }

        private void ui_dut_display()
        {
            textBoxDutAlarm.Text = brd.Discharging_UT_alarm.ToString();
            textBoxDutProtect.Text = brd.Discharging_UT_protection.ToString();
            textBoxDutRease.Text = brd.Discharging_UT_release_protection.ToString();
        }

        private void ui_mot_display()
        {
            textBoxMotAlarm.Text = brd.MOSFET_OT_alarm.ToString();
            textBoxMotProtect.Text = brd.MOSFET_OT_protection.ToString();
            textBoxMotRease.Text = brd.MOSFET_OT_release_protection.ToString();
        }

        private void ui_eot_display()
        {
            textBoxEotAlarm.Text = brd.Environment_OT_alarm.ToString();
            textBoxEotProtect.Text = brd.Environment_OT_protection.ToString();
            textBoxEotRelease.Text = brd.Environment_OT_release_protection.ToString();
        }

        private void ui_eut_display()
        {
            textBoxEutAlarm.Text = brd.Environment_UT_alarm.ToString();
            textBoxEutProtect.Text = brd.Environmen_UT_protection.ToString();
            textBoxEutRease.Text = brd.Environment_UT_release_protection.ToString();
        }

        private void ui_PNOT_display()
        {
            // Unlike the other temperature groups, this group also fills a delay box.
            textBoxPnOtAlarm.Text = brd.PnOtAlarm.ToString();
            textBoxPnOtProtect.Text = brd.PnOtProtect.ToString();
            textBoxPnOtRease.Text = brd.PnOtRelease.ToString();
            textBoxPnOtDelay.Text = brd.PnOtDelay.ToString();
        }

        private void ui_balancestart_display()
        {
            // Balance start voltage and delta are cell-level values and are shown raw. The
            // full-charge voltage and current are pack-level values and are divided by 100.0.
            textBoxBalStartVolt.Text = brd.Balance_start_cell_voltage.ToString();
            textBoxBalStartDif.Text = brd.Balance_start_delta_voltage.ToString();
            textBoxFullChVolt.Text = (brd.Pack_full_charge_voltage / 100.0).ToString();
            textBoxFullChCurrent.Text = (brd.Pack_full_charge_current / 100.0).ToString();
        }

        private void ui_cellsleep_display()
        {
            // Sleep voltage, sleep delay, short-circuit delay and SOC alarm threshold are all
            // shown raw.
            textBoxCellSleepVolt.Text = brd.Cell_sleep_voltage.ToString();
            textBoxCellSleepTime.Text = brd.Cell_sleep_delay_time.ToString();
            textBoxShourCuirtTime.Text = brd.Short_circuit_protect_delay_time.ToString();
            textBoxSocMark.Text = brd.SOC_alarm_threshold.ToString();
        }

        // 版本、型号、电池包序列号没有对应的文本框, 显示在状态栏
        private void ui_version_display()
        {
            // The fixed-width text may be padded with NUL or space characters, and only trailing
            // ones are cut. For example, "V1.0" followed by two NULs and a space becomes "V1.0",
            // while padding in the middle stays.
            toolStripStatusLabel1.Text = brd.Version_information.TrimEnd('\0', ' ');
        }

        private void ui_Model_display()
        {
            toolStripStatusLabel3.Text = brd.Model_SN.TrimEnd('\0', ' ');
        }

        private void ui_packsn_display()
        {
            toolStripStatusLabel4.Text = brd.PACK_SN.TrimEnd('\0', ' ');
        }

        private void ui_Mac_display()
        {
            // Six MAC entries, plus four entries each for IP, subnet, gateway and DNS, go to boxes
            // named by index inside groupBox37. brd.mac needs at least six items and each address
            // array at least four.
            for (int i = 0; i < 6; i++)
            {
                groupBox37.Controls["textBoxMac" + (i + 1)].Text = brd.mac[i].ToString();
            }
            for (int i = 0; i < 4; i++)
            {
                groupBox37.Controls["textBoxIp" + (i + 1)].Text = brd.ip[i].ToString();
                groupBox37.Controls["textBoxSubnet" + (i + 1)].Text = brd.subnet[i].ToString();
                groupBox37.Controls["textBoxGateway" + (i + 1)].Text = brd.gateway[i].ToString();
                groupBox37.Controls["textBoxDns" + (i + 1)].Text = brd.dns[i].ToString();
            }
        }
        #endregion

        #region 故障记录状态文字
        private string Alarm_Statu_Get(int alarm)
        {
            // Each call builds a fresh WARN_FLAG, so decoding a record never touches the live
            // brd.cwarn_flag. The cast to uint keeps the bit pattern in the default unchecked
            // context, so -1 is read as 0xFFFFFFFF.
            WARN_FLAG flag = new WARN_FLAG();
            flag.WarnFlag_Analysis((uint)alarm);
            return flag.printstatu_E;
        }

        private string Protect_Statu_Get(int protect)
        {
            // Same pattern as Alarm_Statu_Get, returning the statu_E text that ui_curent_display
            // also shows for live data.
            PROTECT_FLAG flag = new PROTECT_FLAG();
            flag.DataAnalysis((uint)protect);
            return flag.statu_E;
        }

        private string Fault_statu_get(int fault)
        {
            STATU_FAULT_FLAG flag = new STATU_FAULT_FLAG();
            flag.DataAnalysis((uint)fault);
            return flag.faultAndSys_st_E;
        }

        /// <summary>
        /// 记录中的开关状态对应状态字的高16位
        /// </summary>
        private string switch_statu_get(int switch_statu)
        {
            STATU_FAULT_FLAG flag = new STATU_FAULT_FLAG();
            // Shifting left by 16 moves the record value into the upper half of the word that
            // DataAnalysis decodes, e.g. 0x0003 becomes 0x00030000. Any bits above the low 16 of
            // the input are shifted out.
            flag.DataAnalysis((uint)switch_statu << 16);
            return flag.switch_statu;
        }
        #endregion

        #region 参数设置
        private void buttonReadAllParam_Click(object sender, EventArgs e)
        {
            // Only sets the read request and picks OP_G as the step in reg_step; nothing is sent
            // from this handler. The write button does the same with OP_L.
            brd.read_param_flag = true;
            reg_step = OP_SEND.OP_G;
        }

        private void buttonWriteParam_Click(object sender, EventArgs e)
        {
            brd.write_reg_flag = true;
            reg_step = OP_SEND.OP_L;
        }

        //取消全部选择
        private void button17_Click(object sender, EventArgs e)
        {
            // Only three levels are walked: the tab page, its direct child controls, and their
            // direct children. A check box placed straight on a page, or nested one container
            // deeper, is left checked.
            foreach (TabPage page in tabControl2.TabPages)
                foreach (Control group in page.Controls)
                    foreach (Control ctrl in group.Controls)
                        if (ctrl is CheckBox)
                            ((CheckBox)ctrl).Checked = false;
        }

        //清空所有参数
        private void buttonClearAllParam_Click(object sender, EventArgs e)
        {
            // Same three-level walk as button17_Click. Clearing a box raises its TextChanged
            // event, so any handler attached to it runs with empty text.
            foreach (TabPage page in tabControl2.TabPages)
                foreach (Control group in page.Controls)
                    foreach (Control ctrl in group.Controls)
                        if (ctrl is TextBox)
                            ctrl.Text = "";
        }

        //清除信息
        private void buttonClearInfo_Click(object sender, EventArgs e)
        {
            richTextBox.Clear();
        }
        #endregion

        #region 标定
        private void buttonDesignCap_Click(object sender, EventArgs e)
        {
            // Each calibration button only raises its flag; no input value is read or checked in
            // these handlers.
            write_cap_flag = true;
        }

        private void buttonSocCalib_Click(object sender, EventArgs e)
        {
            write_soc_flag = true;
        }

        private void buttonAfeIZ_Click(object sender, EventArgs e)
        {
            write_AfeIZ_flag = true;
        }

        private void buttonAFECZ_Click(object sender, EventArgs e)
        {
            write_AFECZ_flag = true;
        }

        private void buttonAfeDCZ_Click(object sender, EventArgs e)
        {
            write_AfeDCZ_flag = true;
        }

        private void buttonMCUIZ_Click(object sender, EventArgs e)
        {
            write_MCUIZ_flag = true;
        }

        private void buttonMCUCI_Click(object sender, EventArgs e)
        {
            write_MCUCI_flag = true;
        }

        private void buttonMCUDI_Click(object sender, EventArgs e)
        {
            write_MCUDI_flag = true;
        }

        private void buttonV1C_Click(object sender, EventArgs e)
        {
            write_V1C_flag = true;
        }

        private void buttonV2C_Click(object sender, EventArgs e)
        {
            write_V2C_flag = true;
        }

        //满充容量改变时与SOC一样计算剩余容量并填写第二列
        private void textBoxFullCapSet1_TextChanged(object sender, EventArgs e)
        {
            textBoxSocSet1_TextChanged(sender, e);
        }

        private void textBoxFullCapSet2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Remaining capacity is full capacity × SOC percent / 100, e.g. 100 and 50 give
                // "50.0", parsed with the current culture. An empty or non-numeric box throws
                // FormatException, which is swallowed, so textBoxResuCapSet2 keeps its old text.
                double captmp = Convert.ToDouble(textBoxFullCapSet2.Text) * Convert.ToDouble(textBoxSocSet2.Text) / 100;
                textBoxResuCapSet2.Text = captmp.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        //清空标定信息
        private void button32_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
        }

        //清空打印信息
        private void button18_Click(object sender, EventArgs e)
        {
            listBoxConnect.Items.Clear();
        }
        #endregion

        #region MOS控制(验证码勾选后才可操作)
        private void buttonLogin_Click_1(object sender, EventArgs e)
        {
            // 验证码不属于本程序, 任何输入都不能通过
            MessageBox.Show(GetControlName("请输入正确的验证码"));
        }

        private void buttonChgMosClose_Click(object sender, EventArgs e)
        {
            // Each switch command is raised only while checkBoxSecret is checked, and time1_enable
            // is cleared before the command flag is set.
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                ChgMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonChgMosBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                ChgMosBreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonDsgMosClose_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                DsgMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonDsgMosBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                DsgMosBreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonPreMosClose_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                PreMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonPreMosBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                PreMosBreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonFanMosClose_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                // Unlike the charge, discharge and pre-charge handlers, this group writes
                // func_code before raising its flag. Those three handlers leave func_code at
                // whatever value was last set.
                func_code = Func_FanMosConn;
                FanMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonFanMosBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_FanMosDisconn;
                FanMosBreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonLimitMosClose_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_LimitMosConn;
                LimitMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonLimitMosBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_LimitMosDisconn;
                LimitMosBreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonDryContact1Close_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_Dry1MosConn;
                DryContact1CloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonDryContact2Close_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_Dry2MosConn;
                DryContact2CloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonDryContact2Break_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_Dry2MosDisconn;
                DryContact2BreakFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        private void buttonPcMosCance_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_PCMosCance;
                PcCanceMosFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }
        #endregion

        #region 程序升级
        /// <summary>
        /// 选择bin文件, 按128字节(38400)和64字节(9600)分页, 计算整个文件的CRC
        /// </summary>
        private void buttonOpenBin_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfiledialog = new OpenFileDialog();
            openfiledialog.Filter = "BIN(*.bin)|*.bin";
            // A cancelled dialog returns before anything changes, so the earlier pages and CRC
            // stay as they were.
            if (openfiledialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            byte[] file = File.ReadAllBytes(openfiledialog.FileName);
            textBox2.Text = openfiledialog.FileName;
            // Both lists are cleared so that a second file replaces the first instead of being
            // appended to it.
            Boot_Data.Clear();
            Boot_Data1.Clear();
            // The last page holds whatever is left, e.g. a 300-byte file gives pages of 128, 128
            // and 44 bytes here, and 64, 64, 64, 64 and 44 below. An empty file leaves both lists
            // empty.
            for (int i = 0; i < file.Length; i += 128)
            {
                byte[] page = new byte[Math.Min(128, file.Length - i)];
                Array.Copy(file, i, page, 0, page.Length);
                Boot_Data.Add(page);
            }
            for (int i = 0; i < file.Length; i += 64)
            {
                byte[] page = new byte[Math.Min(64, file.Length - i)];
                Array.Copy(file, i, page, 0, page.Length);
                Boot_Data1.Add(page);
            }
            // The CRC covers the whole file, not any single page, and is kept in crc16_dat.
            crc16_dat = PublicClassFunc.CAL_CRC16(file, file.Length);
        }

        /// <summary>
        /// 暂停正常通信, 以选择的波特率下载并校验
        /// </summary>
        private void buttonDownLoad_Click(object sender, EventArgs e)
        {
            // Does nothing until a file with at least one byte has been loaded by
            // buttonOpenBin_Click.
            if (Boot_Data.Count == 0)
            {
                return;
            }
            boot_flag = true;
            // Disabling the button keeps a second transfer thread from starting until the current
            // one reports back.
            buttonDownLoad.Enabled = false;
            try
            {
                // radioButton2 selects 38400, otherwise 9600. An exception from setting the rate
                // is swallowed and the download still starts.
                serialPort1.BaudRate = radioButton2.Checked ? 38400 : 9600;
            }
            catch (Exception)
            {
            }
            thp = new Thread(() =>
            {
                // Because of &&, FileCheck runs only when AppCodeTransport returns true; a false
                // from either gives the failed message.
                bool check = AppCodeTransport() && FileCheck();
                // Invoke runs this block on the UI thread, as needed to touch richTextBox1 and the
                // button from the worker. boot_flag is cleared and the button re-enabled whatever
                // the result.
                this.Invoke(new Action(() =>
                {
                    richTextBox1.AppendText(check ? "\nFile check ok\n" : "\nFile check failed\n");
                    boot_flag = false;
                    buttonDownLoad.Enabled = true;
                }));
            });
            // A background thread does not keep the process alive if the form is closed during a
            // transfer.
            thp.IsBackground = true;
            thp.Start();
        }
        #endregion

        private void groupBox27_Enter(object sender, EventArgs e)
        {

        }

        private void label114_Click(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }
    }
}
