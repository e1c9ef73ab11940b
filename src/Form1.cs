/*
 * Drives the live-data side of the main window. One background loop appends a CSV row of pack
 * readings from brd each second while the port is open and saving is ticked. Another loop keeps
 * calling SerialportSendData except in polling mode or while boot_flag is set. Display_UI_UP
 * consumes update flags set outside this code and redraws only the groups whose flag is up. In
 * polling mode it also ages each pack's link timer and shows the selected pack through
 * Polling_Display. The remaining methods translate captions through GetControlName and the ini
 * file, and prepare or clear the history list, the status and balance boxes, and the network
 * settings page.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using BMSTool;

namespace EvdaNex
{
    /// <summary>
    /// 在线查看数据页面函数
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Runs forever on a background thread, writing at most one row per second to filepath.
        /// Rows are written only while the port is open, checkBoxSave is ticked and err_count is
        /// below 10. Exceptions are swallowed, so a failed second simply has no row and the loop
        /// carries on.
        /// </summary>
        private void WriteBmsData()
        {
            while (true)
            {
                // The sleep comes first, so the first row appears about one second after saving
                // becomes possible.
                Thread.Sleep(1000);
                try
                {
                    if (serialPort1.IsOpen)
                    {
                        if (checkBoxSave.Checked)
                        {
                            if (err_count < 10)
                            {
                                //记录数据量增加
                                try
                                {
                                    if (filepath != null)
                                    {
                                        // The file is opened in append mode and closed after every
                                        // row, so each row is on disk once written and a restart
                                        // of saving continues the same file.
                                        using (StreamWriter sw = new StreamWriter(filepath, true, Encoding.UTF8))
                                        {
                                            string str = "";
                                            // write_count numbers rows from 0 and rises only after
                                            // WriteLine succeeds, so a failed write leaves no gap
                                            // in the numbering.
                                            str += write_count.ToString() + ",";//count
                                            str += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",";

                                            // The column order here defines the CSV layout: count,
                                            // timestamp, pack voltage, current, SOC, remaining
                                            // capacity, the four status texts, balance mask,
                                            // max/min cell voltage with their numbers, 16 cell
                                            // voltages, 4 cell temperatures, then MOSFET and
                                            // environment temperature.
                                            str += brd.volt_of_pack.ToString("0.0") + ",";
                                            str += brd.current.ToString("0.0") + ",";
                                            str += brd.soc.ToString() + ",";
                                            str += brd.remain_cap.ToString("0.0") + ",";
                                            str += brd.cwarn_flag.printstatu_E + ",";
                                            str += brd.cprotect_flag.statu_E + ",";
                                            str += brd.cstatu_fault_flag.faultAndSys_st_E + ",";
                                            str += brd.cstatu_fault_flag.switch_statu + ",";
                                            // X4 gives at least four uppercase hex digits, e.g. a
                                            // mask of 5 is written as 0005.
                                            str += brd.balance_flag.ToString("X4") + ",";

                                            str += brd.max_volt.ToString() + ",";
                                            str += brd.max_volt_num.ToString() + ",";
                                            str += brd.min_volt.ToString() + ",";
                                            str += brd.min_volt_num.ToString() + ",";

                                            // Exactly 16 cell voltages and 4 cell temperatures are
                                            // logged; an array shorter than that throws and that
                                            // row is skipped.
                                            for (int i = 0; i < 16; i++)
                                            {
                                                str += brd.cell_volt[i].ToString() + ",";
                                            }

                                            for (int i = 0; i < 4; i++)
                                            {
                                                str += brd.cell_temp[i].ToString() + ",";
                                            }

                                            str += brd.mosfet_temp.ToString() + ",";
                                            str += brd.env_temp.ToString() + ",";
                                            // Each row ends with a trailing comma after the
                                            // environment temperature.
                                            sw.WriteLine(str);

                                            sw.Close();

                                            write_count++;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 显示轮询模式一个电池信息
        /// </summary>
        private void Polling_Display()
        {
            try
            {
                // slave_addr is 1-based here: address 1 reads tpData[0] and bit 0 of Slave_Effect.
                // An address with no slot throws before any box changes, and the catch leaves the
                // page as it was.
                var tpData = brd.tpData[slave_addr - 1];
                // A cleared bit, which Display_UI_UP clears when the link timer runs out, shows
                // COMM ERR; the boxes below are still filled from tpData.
                if ((brd.Slave_Effect & (1 << (slave_addr - 1))) == 0)
                {
                    label118.Text = "COMM ERR";
                }
                else
                {
                    label118.Text = "COMM GOOD";
                }
     
                // Pack current and voltage are held in hundredths: a raw 1234 shows as 12.34. The
                // capacities below use the same scale but one decimal.
                textBoxCurrent.Text = ((double)tpData.pack_current / 100).ToString("0.00");
                textBoxTotalVolt.Text = ((double)tpData.pack_volt / 100).ToString("0.00");
                // SOC comes from integer division, so it is truncated: remain_cap 9950 and
                // full_cap 10000 gives 99. A pack with no full capacity (never heard, or cleared
                // after a timeout) shows 0.
                textBoxSoc.Text = (tpData.full_cap == 0 ? 0 : tpData.remain_cap * 100 / tpData.full_cap).ToString();
                // SOH is fixed at 100 in this view, not read from the pack.
                textBoxSoh.Text = "100";
                textBoxRemainCap.Text = ((double)tpData.remain_cap / 100).ToString("0.0");
                textBoxFullCap.Text = ((double)tpData.full_cap / 100).ToString("0.0");
                textBoxRateCap.Text = ((double)tpData.rate_cap / 100).ToString("0.0");
                textBoxChDischCount.Text = tpData.cycle_time.ToString();
                // Cell voltages and the max/min values are shown raw, without scaling.
                textBoxCellVolt1.Text = tpData.cell_volt[0].ToString();
                textBoxCellVolt2.Text = tpData.cell_volt[1].ToString();
                textBoxCellVolt3.Text = tpData.cell_volt[2].ToString();
                textBoxCellVolt4.Text = tpData.cell_volt[3].ToString();
                textBoxCellVolt5.Text = tpData.cell_volt[4].ToString();
                textBoxCellVolt6.Text = tpData.cell_volt[5].ToString();
                textBoxCellVolt7.Text = tpData.cell_volt[6].ToString();
                textBoxCellVolt8.Text = tpData.cell_volt[7].ToString();
                textBoxCellVolt9.Text = tpData.cell_volt[8].ToString();
                textBoxCellVolt10.Text = tpData.cell_volt[9].ToString();
                textBoxCellVolt11.Text = tpData.cell_volt[10].ToString();
                textBoxCellVolt12.Text = tpData.cell_volt[11].ToString();
                textBoxCellVolt13.Text = tpData.cell_volt[12].ToString();
                textBoxCellVolt14.Text = tpData.cell_volt[13].ToString();
                textBoxCellVolt15.Text = tpData.cell_volt[14].ToString();
                textBoxCellVolt16.Text = tpData.cell_volt[15].ToString();
                textBoxMaxVolt.Text = tpData.max_volt.ToString();
                textBoxMaxVoltNum.Text = tpData.max_volt_num.ToString();
                textBoxMinVolt.Text = tpData.min_volt.ToString();
                textBoxMinVoltNum.Text = tpData.min_volt_num.ToString();
                // The spread is max minus min in the same raw units, e.g. 3350 and 3310 give 40.
                textBoxVoltDif.Text = (tpData.max_volt - tpData.min_volt).ToString();

                // Temperatures are tenths of a degree with an offset of 500: raw 753 gives (753 -
                // 500) / 10 = 25.3, and raw 450 gives -5.0.
                textBoxMaxTemp.Text = ((double)(tpData.max_temp - 500) / 10).ToString("0.0");
                textBoxMaxTempNum.Text = tpData.max_temp_num.ToString();
                textBoxMinTemp.Text = ((double)(tpData.min_temp - 500) / 10).ToString("0.0");
                textBoxMinTempNum.Text = tpData.min_temp_num.ToString();
                textBoxTemp1.Text = ((double)(tpData.cell_temp[0] - 500) / 10).ToString("0.0");
                textBoxTemp2.Text = ((double)(tpData.cell_temp[1] - 500) / 10).ToString("0.0");
                textBoxTemp3.Text = ((double)(tpData.cell_temp[2] - 500) / 10).ToString("0.0");
                textBoxTemp4.Text = ((double)(tpData.cell_temp[3] - 500) / 10).ToString("0.0");
                textBoxEnvTemp.Text = ((double)(tpData.env_temp - 500) / 10).ToString("0.0");
                textBoxMosTemp.Text = ((double)(tpData.mos_temp - 500) / 10).ToString("0.0");
		
                // The three status texts are taken as already formatted by tpData's flag objects.
                richTextBoxAlarm.Text = tpData.cwarn_flag.printstatu_E;
                richTextBoxProtect.Text = tpData.cprotect_flag.statu_E;
                richTextBox2.Text = tpData.cstatu_fault_flag.faultAndSys_st_E;

                // Bit n of balance_statu drives textBox(4+n), from bit 0 on textBox4 up to bit 15
                // (0x8000) on textBox19. BalStatuUpdate uses the same mapping for
                // brd.balance_flag.
                if ((tpData.balance_statu & 0x1) == 0)
                {
                    textBox4.Text = "OFF";
                }
                else
                {
                    textBox4.Text = "ON";
                }

                if ((tpData.balance_statu & 0x2) == 0)
                {
                    textBox5.Text = "OFF";
                }
                else
                {
                    textBox5.Text = "ON";
                }

                if ((tpData.balance_statu & 0x4) == 0)
                {
                    textBox6.Text = "OFF";
                }
                else
                {
                    textBox6.Text = "ON";
                }

                if ((tpData.balance_statu & 0x8) == 0)
                {
                    textBox7.Text = "OFF";
                }
                else
                {
                    textBox7.Text = "ON";
                }

                if ((tpData.balance_statu & 0x10) == 0)
                {
                    textBox8.Text = "OFF";
                }
                else
                {
                    textBox8.Text = "ON";
                }

                if ((tpData.balance_statu & 0x20) == 0)
                {
                    textBox9.Text = "OFF";
                }
                else
                {
                    textBox9.Text = "ON";
                }

                if ((tpData.balance_statu & 0x40) == 0)
                {
                    textBox10.Text = "OFF";
                }
                else
                {
                    textBox10.Text = "ON";
                }

                if ((tpData.balance_statu & 0x80) == 0)
                {
                    textBox11.Text = "OFF";
                }
                else
                {
                    textBox11.Text = "ON";
                }

                if ((tpData.balance_statu & 0x100) == 0)
                {
                    textBox12.Text = "OFF";
                }
                else
                {
                    textBox12.Text = "ON";
                }

                if ((tpData.balance_statu & 0x200) == 0)
                {
                    textBox13.Text = "OFF";
                }
                else
                {
                    textBox13.Text = "ON";
                }

                if ((tpData.balance_statu & 0x400) == 0)
                {
                    textBox14.Text = "OFF";
                }
                else
                {
                    textBox14.Text = "ON";
                }

                if ((tpData.balance_statu & 0x800) == 0)
                {
                    textBox15.Text = "OFF";
                }
                else
                {
                    textBox15.Text = "ON";
                }

                if ((tpData.balance_statu & 0x1000) == 0)
                {
                    textBox16.Text = "OFF";
                }
                else
                {
                    textBox16.Text = "ON";
                }

                if ((tpData.balance_statu & 0x2000) == 0)
                {
                    textBox17.Text = "OFF";
                }
                else
                {
                    textBox17.Text = "ON";
                }

                if ((tpData.balance_statu & 0x4000) == 0)
                {
                    textBox18.Text = "OFF";
                }
                else
                {
                    textBox18.Text = "ON";
                }

                if ((tpData.balance_statu & 0x8000) == 0)
                {
                    textBox19.Text = "OFF";
                }
                else
                {
                    textBox19.Text = "ON";
                }

                // When both bits are 1, the charge branch wins; if none of the three tests
                // matches, textBox27 keeps its previous text.
                if (tpData.cstatu_fault_flag.bit[16] == 0 && tpData.cstatu_fault_flag.bit[17] == 0)//充电与放电都为0，静止状态
                {
                    // Only this box is set through Invoke, which runs the lambda on the UI thread
                    // and waits for it to finish.
                    Action att = (() => { textBox27.Text = "STANDY"; });
                    this.Invoke(att);
                }
                else if (tpData.cstatu_fault_flag.bit[16] == 1)//充电状态为1
                {
                    Action att = (() => { textBox27.Text = "CHARGE"; });
                    this.Invoke(att);
                }
                else if (tpData.cstatu_fault_flag.bit[17] == 1) //放电状态为1
                {
                    Action att = (() => { textBox27.Text = "DISCHARGE"; });
                    this.Invoke(att);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 消息更新
        /// </summary>
        private void Display_UI_UP()
        {
            // Each flag is set outside this method and cleared here once its group is redrawn, so
            // a group is drawn once per raise rather than on every call.
            if (Basic_info_dis_flag == true)
            {
                ui_curent_display();
                ui_cellVolt_display();
                ui_cellTemp_display();
                ui_mostemp_display();
                DateTimeDisplay();
                BalStatuUpdate();
                SysStatuUpdate();
                DateTimeDisplay();
                Basic_info_dis_flag = false;
            }
            if (Basic_param_dis_flag == true)
            {
                // Here the flag is cleared before drawing, so a raise that lands while the fields
                // are drawn stays up for the next call; the basic-info block above clears after
                // drawing.
                Basic_param_dis_flag = false;
                ui_pov_display();
                ui_cov_display();
                ui_puv_display();
                ui_cuv_display();
                ui_coc_display();
                ui_cot_display();
                ui_doc_display();
                ui_dot_display();
                ui_cut_display();
                ui_dut_display();
                ui_mot_display();
                ui_eot_display();
                ui_eut_display();
                ui_balancestart_display();
                ui_cellsleep_display();
                ui_version_display();
                ui_packsn_display();
                ui_Model_display();
                ui_PNOT_display();
            }
            if (Snmp_dis_flag == true)
            {
                Snmp_dis_flag = false;
                ui_Mac_display();
            }
            if (Inver_dis_flag == true)
            {
                // Inverter_select indexes Inverter_assble; an index past the end leaves the three
                // boxes unchanged, but the flag is still cleared.
                if (brd.Inverter_select < Inverter_assble.Length)
                {
                    textBox28.Text = Inverter_assble[brd.Inverter_select];
                    textBoxRs485InverTypeR.Text = Inverter_assble[brd.Inverter_select];
                    textBoxCanInverterR.Text = Inverter_assble[brd.Inverter_select];
                }
                Inver_dis_flag = false;
            }
            // Link ageing runs only in polling mode and covers the first 15 packs.
            if (checkBoxPolling.Checked == true)
            {
                for (int i = 0; i < 15; i++)
                {
                    // Each call adds 500 to a pack's timer, capped at 60000. Starting from 0, the
                    // 121st call without a reset gives 60500, so the timer is clamped, the pack's
                    // Slave_Effect bit is cleared and its data wiped. Because the clamp leaves
                    // 60000, every later call repeats this until the timer is reset outside this
                    // method.
                    brd.slave_comm_time[i] += 500;
                    if (brd.slave_comm_time[i] > 60000)
                    {
                        brd.slave_comm_time[i] = 60000;
                        // Clears only bit i; e.g. i = 3 ANDs with ~0x08, so the other packs keep
                        // their state.
                        brd.Slave_Effect &= (~(0x01 << (i)));
                        // Data_Clear leaves full_cap at zero for such a pack, which is why
                        // Polling_Display guards the SOC division.
                        brd.tpData[i].Data_Clear();
                    }
                }
                // Drawn after ageing, so a pack that timed out on this call already shows COMM
                // ERR.
                Polling_Display();
            }
        }
        #region IP地址方法
        /// <summary>
        /// 前台ip配置页面赋值函数
        /// </summary>
        private void IpConfigInit()
        {
            // Fills the network page with fixed default text: six MAC fields in decimal, then four
            // octet boxes each for address, mask, gateway and DNS.
            textBoxMac1.Text = "00";
            textBoxMac2.Text = "08";
            textBoxMac3.Text = "220";
            textBoxMac4.Text = "34";
            textBoxMac5.Text = "51";
            textBoxMac6.Text = "51";
            textBoxIp1.Text = "192";
            textBoxIp2.Text = "168";
            textBoxIp3.Text = "1";
            textBoxIp4.Text = "111";
            textBoxSubnet1.Text = "255";
            textBoxSubnet2.Text = "255";
            textBoxSubnet3.Text = "255";
            textBoxSubnet4.Text = "0";
            textBoxGateway1.Text = "192";
            textBoxGateway2.Text = "168";
            textBoxGateway3.Text = "1";
            textBoxGateway4.Text = "111";
            textBoxDns1.Text = "114";
            textBoxDns2.Text = "114";
            textBoxDns3.Text = "114";
            textBoxDns4.Text = "114";
        }
        /// <summary>
        /// 前台ip配置页面的清除函数
        /// </summary>
        private void IpConfigClear()
        {
            // Empties all 22 boxes: six MAC fields and four each for address, mask, gateway and
            // DNS.
            textBoxMac1.Clear();
            textBoxMac2.Clear();
            textBoxMac3.Clear();
            textBoxMac4.Clear();
            textBoxMac5.Clear();
            textBoxMac6.Clear();
            textBoxIp1.Clear();
            textBoxIp2.Clear();
            textBoxIp3.Clear();
            textBoxIp4.Clear();
            textBoxSubnet1.Clear();
            textBoxSubnet2.Clear();
            textBoxSubnet3.Clear();
            textBoxSubnet4.Clear();
            textBoxGateway1.Clear();
            textBoxGateway2.Clear();
            textBoxGateway3.Clear();
            textBoxGateway4.Clear();
            textBoxDns1.Clear();
            textBoxDns2.Clear();
            textBoxDns3.Clear();
            textBoxDns4.Clear();
        }
        #endregion
        /// <summary>
        /// 读取控件名称
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetControlName(string key)
        {
            // The settings file, relative to the working directory, not the exe folder.
            string ini_path = ".\\config\\config.ini";
            // "1" reads the china section and "2" the english section, passing the key itself as
            // the fallback value. Any other Language_Select, including null before language_switch
            // has run, returns the key unchanged.
            if (Language_Select == "1")
            {
                return IniFileOperate.Read("china", key, key, ini_path);
            }
            else if (Language_Select == "2")
            {
                return IniFileOperate.Read("english", key, key, ini_path);
            }
            else
            {
                return key;
            }
        }
        /// <summary>
        /// 上位机往下位机发送命令
        /// </summary>
        private void SendMsgTh()
        {
            // Polls every 1 ms. Polling mode and boot_flag both pause sending without ending the
            // loop.
            while (true)
            {
                Thread.Sleep(1);
                if (checkBoxPolling.Checked == true)
                {
                    continue;
                }
                else
                {
                    try
                    {
                        // The boot check sits inside the try, and any exception from
                        // SerialportSendData is swallowed, so sending resumes on the next pass.
                        if (boot_flag == true)
                        {
                            continue;
                        }
                        SerialportSendData();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 界面切换
        /// </summary>
        private void language_switch()
        {
            try
            {
                // Same relative ini path as GetControlName, so both depend on the working
                // directory.
                string ini_path = ".\\config\\config.ini";
                // A missing key yields "error"; like any value other than "1", it selects the
                // English radio button.
                Language_Select = IniFileOperate.Read("language", "leg", "error", ini_path);
                if (Language_Select == "1")
                {
                    radioButtonChinese.Checked = true;
                }
                else
                {
                    radioButtonEnglish.Checked = true;
                }
                // Each caption is looked up with the control's own name as the ini key. Keys with
                // a suffix (buttonConn_1/_2, tabControl1_0.._5, toolStripStatusLabel2_1/_2) choose
                // between states or tab pages.
                button23.Text = GetControlName("button23");//加载文本框控件
                groupBox1.Text = GetControlName("groupBox1");
                label1.Text = GetControlName("label1");
                label2.Text = GetControlName("label2");
                buttonReflash.Text = GetControlName("buttonReflash");
                // The connect button caption follows the port state: the _2 text when open, the _1
                // text when closed.
                if (serialPort1.IsOpen)
                {
                    buttonConn.Text = GetControlName("buttonConn_2");
                }
                else
                {
                    buttonConn.Text = GetControlName("buttonConn_1");
                }
                label36.Text = GetControlName("label36");
                checkBoxSave.Text = GetControlName("checkBoxSave");

                groupBox3.Text = GetControlName("groupBox3");
                label3.Text = GetControlName("label3");
                label6.Text = GetControlName("label6");
                label12.Text = GetControlName("label12");
                label14.Text = GetControlName("label14");
                label16.Text = GetControlName("label16");
                label38.Text = GetControlName("label38");
                groupBox5.Text = GetControlName("groupBox5");
                label127.Text = GetControlName("label127");
                label128.Text = GetControlName("label128");
                label35.Text = GetControlName("label35");
                label41.Text = GetControlName("label41");
                label42.Text = GetControlName("label42");
                label43.Text = GetControlName("label43");
                label40.Text = GetControlName("label40");
                label39.Text = GetControlName("label39");
                groupBox4.Text = GetControlName("groupBox4");
                label17.Text = GetControlName("label17");
                label18.Text = GetControlName("label18");
                label19.Text = GetControlName("label19");
                label20.Text = GetControlName("label20");
                label21.Text = GetControlName("label21");
                label22.Text = GetControlName("label22");
                label23.Text = GetControlName("label23");
                label24.Text = GetControlName("label24");
                label27.Text = GetControlName("label27");
                label28.Text = GetControlName("label28");
                label29.Text = GetControlName("label29");
                label30.Text = GetControlName("label30");
                label31.Text = GetControlName("label31");
                label32.Text = GetControlName("label32");
                label33.Text = GetControlName("label33");
                label34.Text = GetControlName("label34");
                label25.Text = GetControlName("label25");
                label26.Text = GetControlName("label26");
                label155.Text = GetControlName("label155");
                groupBox6.Text = GetControlName("groupBox6");
                groupBox7.Text = GetControlName("groupBox7");
                groupBox9.Text = GetControlName("groupBox9");
                // groupBox8 always gets a single space instead of a looked-up caption.
                groupBox8.Text = " ";
                label114.Text = GetControlName("label114");
                buttonLogin.Text = GetControlName("buttonLogin");
                buttonRtcCalibate.Text = GetControlName("buttonRtcCalibate");
                groupBox10.Text = GetControlName("groupBox10");
                label139.Text = GetControlName("label139");
                label140.Text = GetControlName("label140");
                label141.Text = GetControlName("label141");
                label142.Text = GetControlName("label142");
                label143.Text = GetControlName("label143");
                label144.Text = GetControlName("label144");
                label145.Text = GetControlName("label145");
                label146.Text = GetControlName("label146");
                label147.Text = GetControlName("label147");
                label148.Text = GetControlName("label148");
                label149.Text = GetControlName("label149");
                label150.Text = GetControlName("label150");
                label151.Text = GetControlName("label151");
                label152.Text = GetControlName("label152");
                label153.Text = GetControlName("label153");
                label154.Text = GetControlName("label154");
                groupBox34.Text = GetControlName("groupBox34");
                label131.Text = GetControlName("label131");
                label132.Text = GetControlName("label132");
                label133.Text = GetControlName("label133");
                label134.Text = GetControlName("label134");
                label138.Text = GetControlName("label138");
                label137.Text = GetControlName("label137");
                label136.Text = GetControlName("label136");
                label135.Text = GetControlName("label135");
                label181.Text = GetControlName("label181");
                buttonClearInfo.Text = GetControlName("buttonClearInfo");
                button17.Text = GetControlName("button17");
                buttonWriteParam.Text = GetControlName("buttonWriteParam");
                buttonStopWrite.Text = GetControlName("buttonStopWrite");
                buttonReadAllParam.Text = GetControlName("buttonReadAllParam");
                buttonClearAllParam.Text = GetControlName("buttonClearAllParam");
                buttonRestoreDefaultValue.Text = GetControlName("buttonRestoreDefaultValue");

                groupBox11.Text = GetControlName("groupBox11");
                label44.Text = GetControlName("label44");
                label45.Text = GetControlName("label45");
                label46.Text = GetControlName("label46");
                label47.Text = GetControlName("label47");
                groupBox12.Text = GetControlName("groupBox12");
                label51.Text = GetControlName("label51");
                label50.Text = GetControlName("label50");
                label49.Text = GetControlName("label49");
                label48.Text = GetControlName("label48");
                groupBox13.Text = GetControlName("groupBox13");
                label55.Text = GetControlName("label55");
                label54.Text = GetControlName("label54");
                label53.Text = GetControlName("label53");
                label52.Text = GetControlName("label52");
                groupBox14.Text = GetControlName("groupBox14");
                label59.Text = GetControlName("label59");
                label58.Text = GetControlName("label58");
                label57.Text = GetControlName("label57");
                label56.Text = GetControlName("label56");
                groupBox18.Text = GetControlName("groupBox18");
                label75.Text = GetControlName("label75");
                label74.Text = GetControlName("label74");
                label73.Text = GetControlName("label73");
                groupBox16.Text = GetControlName("groupBox16");
                label67.Text = GetControlName("label67");
                label66.Text = GetControlName("label66");
                label65.Text = GetControlName("label65");
                groupBox19.Text = GetControlName("groupBox19");
                label77.Text = GetControlName("label77");
                label76.Text = GetControlName("label76");
                label64.Text = GetControlName("label64");
                groupBox20.Text = GetControlName("groupBox20");
                label80.Text = GetControlName("label80");
                label79.Text = GetControlName("label79");
                label78.Text = GetControlName("label78");
                groupBox17.Text = GetControlName("groupBox17");
                label71.Text = GetControlName("label71");
                label70.Text = GetControlName("label70");
                label69.Text = GetControlName("label69");
                label72.Text = GetControlName("label72");
                label68.Text = GetControlName("label68");
                label97.Text = GetControlName("label97");
                groupBox15.Text = GetControlName("groupBox15");
                label62.Text = GetControlName("label62");
                label61.Text = GetControlName("label61");
                label60.Text = GetControlName("label60");
                groupBox21.Text = GetControlName("groupBox21");
                label82.Text = GetControlName("label82");
                label81.Text = GetControlName("label81");
                label63.Text = GetControlName("label63");
                groupBox22.Text = GetControlName("groupBox22");
                label85.Text = GetControlName("label85");
                label84.Text = GetControlName("label84");
                label83.Text = GetControlName("label83");
                groupBox23.Text = GetControlName("groupBox23");
                label88.Text = GetControlName("label88");
                label87.Text = GetControlName("label87");
                label86.Text = GetControlName("label86");
                label91.Text = GetControlName("label91");
                label90.Text = GetControlName("label90");
                label89.Text = GetControlName("label89");
                label92.Text = GetControlName("label92");
                label96.Text = GetControlName("label96");
                label95.Text = GetControlName("label95");
                label94.Text = GetControlName("label94");
                label93.Text = GetControlName("label93");

                groupBox31.Text = GetControlName("groupBox31");
                label104.Text = GetControlName("label104");
                label105.Text = GetControlName("label105");
                buttonDesignCap.Text = GetControlName("buttonDesignCap");
                groupBox27.Text = GetControlName("groupBox27");
                label103.Text = GetControlName("label103");
                label117.Text = GetControlName("label117");
                label102.Text = GetControlName("label102");
                label116.Text = GetControlName("label116");
                buttonSocCalib.Text = GetControlName("buttonSocCalib");
                groupBox28.Text = GetControlName("groupBox28");
                label106.Text = GetControlName("label106");
                buttonAfeIZ.Text = GetControlName("buttonAfeIZ");
                label107.Text = GetControlName("label107");
                buttonAFECZ.Text = GetControlName("buttonAFECZ");
                groupBox29.Text = GetControlName("groupBox29");
                label111.Text = GetControlName("label111");
                buttonMCUIZ.Text = GetControlName("buttonMCUIZ");
                label110.Text = GetControlName("label110");
                label109.Text = GetControlName("label109");
                groupBox30.Text = GetControlName("groupBox30");
                label119.Text = GetControlName("label119");
                label113.Text = GetControlName("label113");
                label120.Text = GetControlName("label120");
                label121.Text = GetControlName("label121");
                label122.Text = GetControlName("label122");
                label123.Text = GetControlName("label123");
                buttonChgMosClose.Text = GetControlName("buttonChgMosClose");
                buttonChgMosBreak.Text = GetControlName("buttonChgMosBreak");
                label125.Text = GetControlName("label125");
                label124.Text = GetControlName("label124");
                label126.Text = GetControlName("label126");
                buttonPcSleep.Text = GetControlName("buttonPcSleep");
                buttonPcMosCance.Text = GetControlName("buttonPcMosCance");
                buttonOpenBin.Text = GetControlName("buttonOpenBin");
                buttonDownLoad.Text = GetControlName("buttonDownLoad");
                button19.Text = GetControlName("button19");
                button32.Text = GetControlName("button32");
                buttonReadHistory.Text = GetControlName("buttonReadHistory");
                buttonReadStop.Text = GetControlName("buttonReadStop");
                buttonClearData.Text = GetControlName("buttonClearData");
                buttonOutputData.Text = GetControlName("buttonOutputData");
                groupBox35.Text = GetControlName("groupBox35");
                radioButtonChinese.Text = GetControlName("radioButtonChinese");
                radioButtonEnglish.Text = GetControlName("radioButtonEnglish");
                checkBox1.Text = GetControlName("checkBox1");
                button18.Text = GetControlName("button18");
                label108.Text = GetControlName("label108");
                buttonAfeDCZ.Text = GetControlName("buttonAfeDCZ");
                buttonMCUCI.Text = GetControlName("buttonMCUCI");
                buttonMCUDI.Text = GetControlName("buttonMCUDI");
                buttonV1C.Text = GetControlName("buttonV1C");
                buttonV2C.Text = GetControlName("buttonV2C");

                buttonDsgMosClose.Text = GetControlName("buttonDsgMosClose");
                buttonDsgMosBreak.Text = GetControlName("buttonDsgMosBreak");
                buttonPreMosClose.Text = GetControlName("buttonPreMosClose");
                buttonPreMosBreak.Text = GetControlName("buttonPreMosBreak");
                buttonFanMosClose.Text = GetControlName("buttonFanMosClose");
                buttonFanMosBreak.Text = GetControlName("buttonFanMosBreak");
                buttonLimitMosClose.Text = GetControlName("buttonLimitMosClose");
                buttonLimitMosBreak.Text = GetControlName("buttonLimitMosBreak");
                buttonDryContact1Close.Text = GetControlName("buttonDryContact1Close");
                buttonDryContact1Break.Text = GetControlName("buttonDryContact1Break");
                buttonDryContact2Close.Text = GetControlName("buttonDryContact2Close");
                buttonDryContact2Break.Text = GetControlName("buttonDryContact2Break");
                buttonFsClose.Text = GetControlName("buttonFsClose");
                buttonFsBreak.Text = GetControlName("buttonFsBreak");

                // Tab pages are addressed by position, so fewer than six pages throws here and the
                // catch stops all relabelling that follows.
                tabControl1.TabPages[0].Text = GetControlName("tabControl1_0");
                tabControl1.TabPages[1].Text = GetControlName("tabControl1_1");
                tabControl1.TabPages[2].Text = GetControlName("tabControl1_2");
                tabControl1.TabPages[3].Text = GetControlName("tabControl1_3");
                tabControl1.TabPages[4].Text = GetControlName("tabControl1_4");
                tabControl1.TabPages[5].Text = GetControlName("tabControl1_5");
                groupBox36.Text = GetControlName("groupBox36");
                // The port name is placed before the state text: conn_flag 0 appends the _2 text,
                // any other value the _1 text.
                if (conn_flag == 0)
                {
                    toolStripStatusLabel2.Text = comboBoxCom.Text + GetControlName("toolStripStatusLabel2_2");
                }
                else
                {
                    toolStripStatusLabel2.Text = comboBoxCom.Text + GetControlName("toolStripStatusLabel2_1");
                }
                groupBox32.Text = GetControlName("groupBox32");
                groupBox33.Text = GetControlName("groupBox33");
                checkBoxDebugPrintf.Text = GetControlName("checkBoxDebugPrintf");
                button3.Text = GetControlName("button3");
                button10.Text = GetControlName("button10");
                button1.Text = GetControlName("button1");
                button2.Text = GetControlName("button2");
                button8.Text = GetControlName("button8");
                groupBox37.Text = GetControlName("groupBox37");
                label182.Text = GetControlName("label182");
                label185.Text = GetControlName("label185");
            }
            catch (Exception e)
            {
                // Any exception shows its full text in a message box; captions after the failing
                // line keep their previous text.
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// ListView故障查看控件初始化
        /// </summary>
        private void ListViewFaultInfoInit()
        {
            // Details view is needed for the column headers added below to appear.
            listViewHistory.View = System.Windows.Forms.View.Details;//启用详细视图

            int i = 0;
            //计算各列平均宽度
            int averageWidth = listViewHistory.Width / strname.Length;
            // Each strname entry becomes one column, all of equal width. Integer division drops
            // the remainder, e.g. a width of 810 over 16 columns gives 50 each with 10 pixels left
            // over. Columns are appended, not replaced, so a second call would double them.
            for (i = 0; i < strname.Length; i++)
            {
                ColumnHeader ch = new ColumnHeader();
                ch.Text = strname[i];
                ch.Width = averageWidth;
                listViewHistory.Columns.Add(ch);
            }
            listViewHistory.GridLines = true;//添加表格样式
        }
        /// <summary>
        /// 系统状态信息初始化
        /// </summary>
        private void SysStatuInit()
        {
            // Clears the eight system-status boxes textBox20 to textBox27; textBox27 is later
            // filled by Polling_Display.
            textBox27.Text = "";
            textBox26.Text = "";
            textBox25.Text = "";
            textBox24.Text = "";
            textBox23.Text = "";
            textBox22.Text = "";
            textBox21.Text = "";
            textBox20.Text = "";
        }
        /// <summary>
        /// 均衡状态信息初始化
        /// </summary>
        private void BalStatuInit()
        {
            // Only textBox4 to textBox7 are blanked; textBox8 to textBox19 keep their designer
            // text until the first update.
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
        }
        /// <summary>
        /// 均衡状态信息更新
        /// </summary>
        private void BalStatuUpdate()
        {

            // Bit n of brd.balance_flag sets textBox(4+n); e.g. a flag of 0x0005 shows ON in
            // textBox4 and textBox6 and OFF in the other fourteen.
            textBox4.Text = (brd.balance_flag & 0x0001) == 0x0001 ? "ON" : "OFF";
            textBox5.Text = (brd.balance_flag & 0x0002) == 0x0002 ? "ON" : "OFF";
            textBox6.Text = (brd.balance_flag & 0x0004) == 0x0004 ? "ON" : "OFF";
            textBox7.Text = (brd.balance_flag & 0x0008) == 0x0008 ? "ON" : "OFF";
            textBox8.Text = (brd.balance_flag & 0x0010) == 0x0010 ? "ON" : "OFF";
            textBox9.Text = (brd.balance_flag & 0x0020) == 0x0020 ? "ON" : "OFF";
            textBox10.Text = (brd.balance_flag & 0x0040) == 0x0040 ? "ON" : "OFF";
            textBox11.Text = (brd.balance_flag & 0x0080) == 0x0080 ? "ON" : "OFF";
            textBox12.Text = (brd.balance_flag & 0x0100) == 0x0100 ? "ON" : "OFF";
            textBox13.Text = (brd.balance_flag & 0x0200) == 0x0200 ? "ON" : "OFF";
            textBox14.Text = (brd.balance_flag & 0x0400) == 0x0400 ? "ON" : "OFF";
            textBox15.Text = (brd.balance_flag & 0x0800) == 0x0800 ? "ON" : "OFF";
            textBox16.Text = (brd.balance_flag & 0x1000) == 0x1000 ? "ON" : "OFF";
            textBox17.Text = (brd.balance_flag & 0x2000) == 0x2000 ? "ON" : "OFF";
            textBox18.Text = (brd.balance_flag & 0x4000) == 0x4000 ? "ON" : "OFF";
            textBox19.Text = (brd.balance_flag & 0x8000) == 0x8000 ? "ON" : "OFF";
        }
    }
}
