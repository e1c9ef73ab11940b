/*
 * Drives a board over two serial frame formats: a 0x5A 0xA5 framing with a high-byte-first CRC for
 * firmware page transfer and the image check, and function 0x10/0x03 register frames with a
 * low-byte-first CRC for clock, wake, network, inverter, restore and history commands. The
 * download path is AppCodeTransport, which sends pages one at a time with the device's ack naming
 * the next page, followed by FileCheck. Both share Series_Recv_Data and Series_Recv_len with the
 * receive side, clearing them before each wait and polling them afterwards. The target address
 * lives in bms_addr and slave_addr, set by the address buttons or by the two scanning routines.
 * The RTC, restore, scan and history buttons only raise flags and set func_code or reg_step;
 * control resizing rescales every named control from geometry recorded once by GetAllInitInfo.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Net.Sockets;
using SnmpSharpNet;

namespace EvdaNex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends every page of the selected image (Boot_Data when radioButton2 is checked,
        /// Boot_Data1 when radioButton1 is) and returns true only when the device acknowledges a
        /// page number equal to the page count; with neither checked it returns false at once. Each
        /// pass reads write_pages_num, which only a valid device ack changes, so a lost or bad
        /// reply makes the same page go out again. It waits up to about 100 ms for a reply on each
        /// pass.
        /// </summary>
        private bool AppCodeTransport()
        {
            int addr_sn = 0;
            int tmp_page = -1, check_cnt = 0;
            byte data_len = 0;
            bool sta_ret = false;
            write_ack_flag = true;
            recv_ack_flag = false;
            // Starts at page 0: write_pages_num is the page the device asks for next, and addr_sn
            // copies it on every pass.
            write_pages_num = 0;
            transport_flag = true;
            addr_sn = write_pages_num;

			if (radioButton2.Checked)
			{
				richTextBox1.AppendText("pag size:" + Boot_Data.Count.ToString() + "\n");
				progressBar1.Maximum = Boot_Data.Count;
				progressBar1.Minimum = 0;
				progressBar1.Value = 0;
				labelpm.Text = Boot_Data.Count.ToString();
				while (transport_flag)
				{
					addr_sn = write_pages_num;
					// Progress as a share of pages: with 37 of 148 pages acknowledged, 37 * 100 /
					// 148 shows "25.0%". With an empty list this divides 0 by 0 and shows NaN.
					labelValue.Text = ((double)(addr_sn * 100.0f) / Boot_Data.Count).ToString("0.0") + "%";
					// Once the device asks for page Count, no further frame is sent and the pass
					// only checks for completion.
					if (write_ack_flag && addr_sn < Boot_Data.Count)
					{
						try
						{
							// Frame layout: 5A A5, length, A1, address, function 03, page number
							// high and low, data length, data bytes, then the CRC high byte first.
							// The 512-byte buffer holds any page up to 247 bytes, the largest for
							// which 8 + data_len still fits in the byte frame_len.
							byte[] send_buf = new byte[0x200];
							byte frame_len = 0;
							ushort crc16_sn = 0;
							data_len = (byte)Boot_Data[addr_sn].Length;
							send_buf[0] = 0x5A;
							send_buf[1] = 0xA5;
							send_buf[2] = frame_len;
							send_buf[3] = 0xA1;
							send_buf[4] = (byte)bms_addr;
							send_buf[5] = 0x03;
							send_buf[6] = (byte)(addr_sn >> 8);
							send_buf[7] = (byte)(addr_sn & 0xFF);
							send_buf[8] = data_len;
							for (int i = 0; i < data_len; i++)
							{
								send_buf[9 + i] = Boot_Data[addr_sn][i];
							}
							// frame_len is the index of the last data byte (8 + data_len): for a
							// 128-byte page it is 136, so the CRC covers bytes 0 to 136 (137
							// bytes), lands at 137 and 138, and 139 bytes are sent.
							frame_len = (byte)(8 + data_len);
							send_buf[2] = frame_len;
							crc16_sn = PublicClassFunc.CAL_CRC16(send_buf, frame_len + 1);
							send_buf[9 + data_len] = (byte)(crc16_sn >> 8);
							send_buf[10 + data_len] = (byte)(crc16_sn & 0xFF);
							RsSendMsg1(send_buf, frame_len + 3);
							progressBar1.Value = write_pages_num;

							write_ack_flag = false;
							// check_cnt counts the sends of the same page in a row. After
							// 20 repeats the transfer is given up.
							if (tmp_page == addr_sn)
							{
								check_cnt++;
								// tmp_page starts at -1, so the first send of a page resets
								// check_cnt to 0, and the 21st send in a row of one page reaches
								// 20 and ends the loop with a false result.
								if (check_cnt >= 20)
								{
									check_cnt = 0;
									this.Invoke((Action)(() => { this.richTextBox1.AppendText("文件传输结束"); }));
									transport_flag = false;
									sta_ret = false;
								}
							}
							else
							{
								check_cnt = 0;
							}
							tmp_page = addr_sn;
						}
						catch (Exception ex)
						{
							// An exception while building or sending a frame is shown in a message
							// box and the pass continues to the reply wait.
							MessageBox.Show(ex.ToString());
						}
					}
					// Success is judged from addr_sn as read at the top of this pass: when the
					// device's last ack named page Count, the loop ends after this pass.
					if (addr_sn == Boot_Data.Count)
					{
						transport_flag = false;
						sta_ret = true;
					}
					// The receive length and the first 200 buffer bytes are cleared before waiting
					// so that only bytes arriving after the send are parsed; Series_Recv_Data must
					// therefore hold at least 200 bytes.
					Series_Recv_len = 0;
					for (int k = 0; k < 200; k++)
					{
						Series_Recv_Data[k] = 0;
					}

					int circle_time = 0;
					while (Series_Recv_len == 0)
					{
						circle_time++;
						Thread.Sleep(10);
						if (circle_time == 10)   //Wait through 100ms
						{
							break;
						}
					}
					// On timeout the pass ends and the next one resends the page still named by
					// write_pages_num.
					if (circle_time == 10) //Timeout, no recv ack frame;
					{
						write_ack_flag = true;
						continue;
					}
					
					// protect_len is the reply's own length byte, laid out like the sent frame:
					// the CRC is computed over bytes 0 to protect_len and stored high byte first
					// right after them.
					err_count = 0;
					int protect_len = 0;
					protect_len = Series_Recv_Data[2];
					// Requiring more than 8 bytes and more than protect_len + 2 bytes makes sure
					// the header fields and both CRC bytes have arrived before they are read.
					if (Series_Recv_Data[0] == 0x5A && Series_Recv_Data[1] == 0xA5 && Series_Recv_len > 8)
					{
						if (Series_Recv_len > protect_len + 2)
						{
							ushort crc16 = (ushort)((Series_Recv_Data[protect_len + 1] << 8) |  Series_Recv_Data[protect_len + 2]);
							ushort crc16_tmp = PublicClassFunc.CAL_CRC16(Series_Recv_Data, protect_len + 1);
							if (crc16_tmp == crc16)
							{
								byte src_addr = Series_Recv_Data[3];
								byte type = Series_Recv_Data[4];
								// In the reply the address is at byte 3 and A1 at byte 4, the
								// reverse of their order in the sent frame.
								if (src_addr == bms_addr && type == 0xA1)
								{
									byte recv_func = Series_Recv_Data[5];
									if (recv_func == 0x03)
									{
										write_ack_flag = true;
										// The reply names the next page to send, big-endian in
										// bytes 6 and 7; it may repeat the page just sent or move
										// on, and the loop follows whatever it names.
										write_pages_num = (Series_Recv_Data[6] << 8) | Series_Recv_Data[7];
									}

								}
							}
						}
					}
					// Reached by every reply, valid or not, so a reply failing any check still
					// lets the next pass resend the current page.
					write_ack_flag = true;
				}
				// addr_sn equals Count only when the loop ended by completion; after 20 repeats it
				// is smaller and the result stays false.
				if (addr_sn == Boot_Data.Count)
				{
					this.Invoke((Action)(() => { this.richTextBox1.AppendText("File transfer complete"); }));
					sta_ret = true;
				}
			}
			else if (radioButton1.Checked)
			{
				richTextBox1.AppendText("pag size:" + Boot_Data1.Count.ToString() + "\n");
				progressBar1.Maximum = Boot_Data1.Count;
				progressBar1.Minimum = 0;
				progressBar1.Value = 0;
				labelpm.Text = Boot_Data1.Count.ToString();
				while (transport_flag)
				{
					addr_sn = write_pages_num;
					labelValue.Text = ((double)(addr_sn * 100.0f) / Boot_Data1.Count).ToString("0.0") + "%";
					if (write_ack_flag && addr_sn < Boot_Data1.Count)
					{
						try
						{
							// Same protocol as the other branch with a 128-byte buffer, so a page
							// here can hold at most 117 data bytes beside the 11 bytes of framing
							// and CRC.
							byte[] send_buf = new byte[0x80];
							byte frame_len = 0;
							ushort crc16_sn = 0;
							data_len = (byte)Boot_Data1[addr_sn].Length;
							send_buf[0] = 0x5A;
							send_buf[1] = 0xA5;
							send_buf[2] = frame_len;
							send_buf[3] = 0xA1;
							send_buf[4] = (byte)bms_addr;
							send_buf[5] = 0x03;
							send_buf[6] = (byte)(addr_sn >> 8);
							send_buf[7] = (byte)(addr_sn & 0xFF);
							send_buf[8] = data_len;
							for (int i = 0; i < data_len; i++)
							{
								send_buf[9 + i] = Boot_Data1[addr_sn][i];
							}
							frame_len = (byte)(8 + data_len);
							send_buf[2] = frame_len;
							crc16_sn = PublicClassFunc.CAL_CRC16(send_buf, frame_len + 1);
							send_buf[9 + data_len] = (byte)(crc16_sn >> 8);
							send_buf[10 + data_len] = (byte)(crc16_sn & 0xFF);
							RsSendMsg1(send_buf, frame_len + 3);
							progressBar1.Value = write_pages_num;

							write_ack_flag = false;
							if (tmp_page == addr_sn)
							{
								check_cnt++;
								if (check_cnt >= 20)
								{
									check_cnt = 0;
									this.Invoke((Action)(() => { this.richTextBox1.AppendText("文件传输结束"); }));
									transport_flag = false;
									sta_ret = false;
								}
							}
							else
							{
								check_cnt = 0;
							}
							tmp_page = addr_sn;
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.ToString());
						}
					}
					if (addr_sn == Boot_Data1.Count)
					{
						transport_flag = false;
						sta_ret = true;
					}
					Series_Recv_len = 0;
					for (int k = 0; k < 200; k++)
					{
						Series_Recv_Data[k] = 0;
					}

					int circle_time = 0;
					while (Series_Recv_len == 0)
					{
						circle_time++;
						Thread.Sleep(10);
						if (circle_time == 10)   //Wait through 100ms
						{
							break;
						}
					}
					if (circle_time == 15) //Timeout, no recv ack frame;
					{
						write_ack_flag = true;
						continue;
					}
					err_count = 0;
					int protect_len = 0;
					int len_read = 0;
					// Series_Recv_len is copied once so the length check and the CRC position use
					// the same value.
					len_read = Series_Recv_len;
					protect_len = Series_Recv_Data[2];
					
					// Here the length is checked before the header: len_read must cover the
					// protect_len + 3 bytes that the CRC position needs.
					if (len_read >= (protect_len+3))
					{
						if (Series_Recv_Data[0] == 0x5A && Series_Recv_Data[1] == 0xA5)
						{
							ushort crc16 = (ushort)((Series_Recv_Data[protect_len + 1] << 8) | Series_Recv_Data[protect_len + 2]);
							ushort crc16_tmp = PublicClassFunc.CAL_CRC16(Series_Recv_Data, protect_len + 1);
							if (crc16_tmp == crc16)
							{
								byte src_addr = Series_Recv_Data[3];
								byte type = Series_Recv_Data[4];
								if (src_addr == bms_addr && type == 0xA1)
								{
									byte recv_func = Series_Recv_Data[5];
									if (recv_func == 0x03)
									{
										write_ack_flag = true;
										write_pages_num = (Series_Recv_Data[6] << 8) | Series_Recv_Data[7];
									}
								}
							}
						}
					}
					// An extra 10 ms pause between passes, in this branch only.
					Thread.Sleep(10);
					write_ack_flag = true;
				}
				
				if (addr_sn == Boot_Data1.Count)
				{
					this.Invoke((Action)(() => { this.richTextBox1.AppendText("File transfer complete"); }));
					sta_ret = true;
				}
			}
			return sta_ret;
        }

        /// <summary>
        /// Asks the device to confirm the downloaded image: sends function 04 carrying crc16_dat,
        /// waits up to 500 ms for one reply, and returns true only if a function 04 reply has byte
        /// 6 equal to 1; no reply or any other content returns false. The loop body runs exactly
        /// once because ret is cleared at its end.
        /// </summary>
        private bool FileCheck()
        {
            bool ret = true;
            file_check_ack = false;
            while (ret)
            {
                byte[] buff = new byte[0x30];
                // length 7 is the index of the last payload byte, so the CRC covers bytes 0 to 7
                // and 10 bytes are sent, the same rule as in AppCodeTransport.
                byte length = 7;
                ushort crc16_val = 0;
                buff[0] = 0x5A;
                buff[1] = 0xA5;
                buff[2] = length;
                buff[3] = 0xA1;
                buff[4] = (byte)bms_addr;
                buff[5] = 4;
                // crc16_dat is sent high byte first.
                buff[6] = (byte)((crc16_dat) >> 8);
                buff[7] = (byte)((crc16_dat));
                crc16_val = PublicClassFunc.CAL_CRC16(buff, length + 1);
                buff[8] = (byte)((crc16_val) >> 8);
                buff[9] = (byte)((crc16_val));
                
                RsSendMsg1(buff, length + 3);
                progressBar1.Value = write_pages_num;

                // Cleared before waiting, as in AppCodeTransport, so only the reply to this
                // request is parsed.
                Series_Recv_len = 0;
                for (int k = 0; k < 200; k++)
                {
                    Series_Recv_Data[k] = 0;
                }
                int circle_time = 0;
                while (Series_Recv_len == 0)
                {
                    circle_time++;
                    Thread.Sleep(10);
                    if (circle_time == 50)   //Wait through 500ms
                    {
                        break;
                    }
                }
                // A timeout leaves file_check_ack false and falls through to the baud-rate step.
                if (circle_time == 50) //Timeout, no recv ack frame;
                {
                    
                }
                else
                {
                    err_count = 0;
                    int protect_len = 0;
                    int len_read = 0;
                    protect_len = Series_Recv_Data[2];
                    len_read = Series_Recv_len;

                    if (Series_Recv_Data[0] == 0x5A && Series_Recv_Data[1] == 0xA5 && len_read >= (protect_len+3) )
                    {
                        ushort crc16 = (ushort)((Series_Recv_Data[protect_len + 1] << 8) | Series_Recv_Data[protect_len + 2]);
                        ushort crc16_tmp = PublicClassFunc.CAL_CRC16(Series_Recv_Data, protect_len + 1);
                        if (crc16_tmp == crc16) 
                        {
                            byte src_addr = Series_Recv_Data[3];
                            byte type = Series_Recv_Data[4];
                            if (src_addr == bms_addr && type == 0xA1)
                            {
                                byte recv_func = Series_Recv_Data[5];
                                if (recv_func == 2)    //配置命令
                                {
                                    // A function 02 reply is also accepted here and only sets
                                    // configure_ack; it does not change the return value.
                                    configure_ack = true;
                                }
                                if (recv_func == 4)         //检查新固件
                                {
                                    if (Series_Recv_Data[6] == 0x01)
                                    {
                                        file_check_ack = true;
                                    }
                                    else file_check_ack = false;
                                }
                            }
                        }
                    }
                }
                //波特率切回默认
                if(file_check_ack)serialPort1.BaudRate = brate_table[comboBoxBrate.SelectedIndex];
                // The baud-rate change just before reads comboBoxBrate's current selection, so it
                // must stay ahead of this reset; after a failed check only the selection is reset
                // and the port keeps its rate.
                comboBoxBrate.SelectedIndex = 0;
                ret = false;
             }
            return file_check_ack;
        }
        //终止下载
        private void button19_Click(object sender, EventArgs e)
        {
            // Stops the download: clears boot_flag, sets time1_enable, re-enables the download
            // button, aborts the thp thread, and puts the port back at 9600 baud with the rate
            // selector at index 0.
            boot_flag = false;
            time1_enable = true;
            buttonDownLoad.Enabled = true;
            thp.Abort();            
            this.richTextBox1.AppendText("Download stop\n");
            serialPort1.BaudRate = 9600;
            comboBoxBrate.SelectedIndex = 0;
            Thread.Sleep(50);            
        }
        //2_BMS地址
        private void buttonD2_Click(object sender, EventArgs e)
        {
            // buttonD1 to buttonD16 select target addresses 0 to 15 (buttonDn gives n - 1); each
            // keeps bms_addr and slave_addr equal and updates the button highlight.
            bms_addr = 1;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD1_Click(object sender, EventArgs e)
        {
            bms_addr = 0;
            slave_addr = (byte)(bms_addr );
            ButtonColorSet(bms_addr);
        }
        private void buttonD3_Click(object sender, EventArgs e)
        {
            bms_addr = 2;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD4_Click(object sender, EventArgs e)
        {
            bms_addr = 3;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD5_Click(object sender, EventArgs e)
        {
            bms_addr = 4;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD6_Click(object sender, EventArgs e)
        {
            bms_addr = 5;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }
        private void buttonD7_Click(object sender, EventArgs e)
        {
            bms_addr = 6;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD8_Click(object sender, EventArgs e)
        {
            bms_addr = 7;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD9_Click(object sender, EventArgs e)
        {
            bms_addr = 8;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD10_Click(object sender, EventArgs e)
        {
            bms_addr = 9;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }
        private void buttonD11_Click(object sender, EventArgs e)
        {
            bms_addr = 10;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD12_Click(object sender, EventArgs e)
        {
            bms_addr = 11;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD13_Click(object sender, EventArgs e)
        {
            bms_addr = 12;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }

        private void buttonD14_Click(object sender, EventArgs e)
        {
            bms_addr = 13;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }
        private void buttonD15_Click(object sender, EventArgs e)
        {
            bms_addr = 14;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }
        private void buttonD16_Click(object sender, EventArgs e)
        {
            bms_addr = 15;
            slave_addr = (byte)(bms_addr);
            ButtonColorSet(bms_addr);
        }
       
        //更新RTC时间
        private void buttonRtcCalibate_Click(object sender, EventArgs e)
        {
            // Only queues the clock write: time1_enable is cleared, func_code set to 11 and
            // reg_step to OP_SEND.OP_L; no frame is sent here.
            time1_enable = false;
            func_code = 11;
            rtc_calib = true;
            reg_step = OP_SEND.OP_L;
        }

        private ushort hex_to_bcd(ushort data)
        {
            // Packs a value from 0 to 99 into two BCD digits: 59 becomes (5 << 4) + 9 = 0x59. A
            // value of 100 or more would put a tens digit above 9 in the upper nibble.
            ushort dat_bcd = (ushort)(((data / 10) << 4) + data % 10);
            return dat_bcd;
        }
        //写RTC寄存器
        private void WriteRegRTC()
        {
            // Builds a function 0x10 write of six registers starting at 0x00EF: year minus 2000,
            // month, day, hour, minute and second, each a BCD value in one 16-bit register, high
            // byte first.
            byte command = 0x10;
            ushort start_ad = 0x00EF;
            ushort regs_num = 6;
            byte datain_num = (byte)(regs_num * 2);
            ushort crc16 = 0;
            ushort year = hex_to_bcd((ushort)(System.DateTime.Now.Year - 2000));
            ushort month = hex_to_bcd((ushort)System.DateTime.Now.Month);
            ushort day = hex_to_bcd((ushort)System.DateTime.Now.Day);
            ushort hour = hex_to_bcd((ushort)System.DateTime.Now.Hour);
            ushort minite = hex_to_bcd((ushort)System.DateTime.Now.Minute);
            ushort second = hex_to_bcd((ushort)System.DateTime.Now.Second);
            byte[] sent_buff = new byte[100];
            sent_buff[0] = slave_addr;
            sent_buff[1] = command;
            sent_buff[2] = (byte)(start_ad >> 8);
            sent_buff[3] = (byte)(start_ad);
            sent_buff[4] = (byte)(regs_num >> 8);
            sent_buff[5] = (byte)(regs_num);
            sent_buff[6] = datain_num;
            sent_buff[7] = (byte)(year >> 8);
            sent_buff[8] = (byte)(year);
            sent_buff[9] = (byte)(month >> 8);
            sent_buff[10] = (byte)(month);
            sent_buff[11] = (byte)(day >> 8);
            sent_buff[12] = (byte)(day);
            sent_buff[13] = (byte)(hour >> 8);
            sent_buff[14] = (byte)(hour);
            sent_buff[15] = (byte)(minite >> 8);
            sent_buff[16] = (byte)(minite);
            sent_buff[17] = (byte)(second >> 8);
            sent_buff[18] = (byte)(second);
            // The CRC covers the 7 header bytes plus 12 data bytes (19 bytes) and is stored low
            // byte first, unlike the download frames; 21 bytes are sent.
            crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
            sent_buff[19] = (byte)crc16;
            sent_buff[20] = (byte)(crc16 >> 8);
            RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
        }
        //唤醒BMS
        private void WriteRegSleep()
        {
            // Writes 1 to the single register 0x0118: 9 bytes plus the low-byte-first CRC, 11
            // bytes sent.
            byte command = 0x10;
            ushort start_ad = 0x0118;
            ushort regs_num = 1;
            byte datain_num = 2;
            ushort crc16 = 0;
            ushort sleep_ctrl = 1;
           
            byte[] sent_buff = new byte[100];
            sent_buff[0] = slave_addr;
            sent_buff[1] = command;
            sent_buff[2] = (byte)(start_ad >> 8);
            sent_buff[3] = (byte)(start_ad);
            sent_buff[4] = (byte)(regs_num >> 8);
            sent_buff[5] = (byte)(regs_num);
            sent_buff[6] = datain_num;
            sent_buff[7] = (byte)(sleep_ctrl >> 8);
            sent_buff[8] = (byte)(sleep_ctrl);
            crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
            sent_buff[9] = (byte)crc16;
            sent_buff[10] = (byte)(crc16 >> 8);
            RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
        }
        //写IP参数
        private void WriteRegIp()
        {
            // Writes 11 registers from address 20, one byte per text box in order MAC (6), IP (4),
            // subnet (4), gateway (4), DNS (4), 22 bytes in all.
            try
            {
                byte command = 0x10;
                ushort start_ad = 20;
                ushort regs_num = 11;
                byte datain_num = 22;
                ushort crc16 = 0;
                byte[] sent_buff = new byte[100];
                sent_buff[0] = slave_addr;
                sent_buff[1] = command;
                sent_buff[2] = (byte)(start_ad >> 8);
                sent_buff[3] = (byte)(start_ad);
                sent_buff[4] = (byte)(regs_num >> 8);
                sent_buff[5] = (byte)(regs_num);
                sent_buff[6] = datain_num;
                // Convert.ToByte throws for text that is not a whole number from 0 to 255, which
                // skips the send and shows the exception instead.
                sent_buff[7] = Convert.ToByte(textBoxMac1.Text);
                sent_buff[8] = Convert.ToByte(textBoxMac2.Text);
                sent_buff[9] = Convert.ToByte(textBoxMac3.Text);
                sent_buff[10] = Convert.ToByte(textBoxMac4.Text);
                sent_buff[11] = Convert.ToByte(textBoxMac5.Text);
                sent_buff[12] = Convert.ToByte(textBoxMac6.Text);
                sent_buff[13] = Convert.ToByte(textBoxIp1.Text); 
                sent_buff[14] = Convert.ToByte(textBoxIp2.Text);
                sent_buff[15] = Convert.ToByte(textBoxIp3.Text);
                sent_buff[16] = Convert.ToByte(textBoxIp4.Text);
                sent_buff[17] = Convert.ToByte(textBoxSubnet1.Text);
                sent_buff[18] = Convert.ToByte(textBoxSubnet2.Text);
                sent_buff[19] = Convert.ToByte(textBoxSubnet3.Text);
                sent_buff[20] = Convert.ToByte(textBoxSubnet4.Text);
                sent_buff[21] = Convert.ToByte(textBoxGateway1.Text);
                sent_buff[22] = Convert.ToByte(textBoxGateway2.Text);
                sent_buff[23] = Convert.ToByte(textBoxGateway3.Text);
                sent_buff[24] = Convert.ToByte(textBoxGateway4.Text);
                sent_buff[25] = Convert.ToByte(textBoxDns1.Text);
                sent_buff[26] = Convert.ToByte(textBoxDns2.Text);
                sent_buff[27] = Convert.ToByte(textBoxDns3.Text);
                sent_buff[28] = Convert.ToByte(textBoxDns4.Text);
                // CRC over 29 bytes, low byte first; 31 bytes sent.
                crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
                sent_buff[29] = (byte)crc16;
                sent_buff[30] = (byte)(crc16 >> 8);
                RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //得到逆变器类型选择对应idex
        public int GetInverterType_Select(string inv_name)
        {
            // Maps each listed inverter name to its index 0 to 17; any other string, including
            // null, matches no case and returns 0, the same index as the first name.
            int tmp_ret = 0;
            switch(inv_name)
            {
                case "RITARV1_8":
                    tmp_ret = 0;
                    break;
                case "PLY(DEYE,SMK,FIRMAN)":
                    tmp_ret = 1;
                    break;
                case "GROWATT":
                    tmp_ret = 2;
                    break;
                case "VOLTRONIC":
                    tmp_ret = 3;
                    break;
                case "INV_UPOWER":
                    tmp_ret = 4;
                    break;
                case "VERTIV":
                    tmp_ret = 5;
                    break;
                case "ELTEK":
                    tmp_ret = 6;
                    break;
                case "CYTEVAN_MODBUSV1_9":
                    tmp_ret = 7;
                    break;
                case "VICTRON":
                    tmp_ret = 8;
                    break;
                case "RITARV1_0":
                    tmp_ret = 9;
                    break;
                case "SMA":
                    tmp_ret = 10;
                    break;
                case "MEGAREVO":
                    tmp_ret = 11;
                    break;
                case "TBB":
                    tmp_ret = 12;
                    break;
                case "ISOLIS":
                    tmp_ret = 13;
                    break;
                case "INHENERGY":
                    tmp_ret = 14;
                    break;
                case "MUST":
                    tmp_ret = 15;
                    break;
                case "PYON":
                    tmp_ret = 16;
                    break;
                case "LUXPOWERTEK":
                    tmp_ret = 17;
                    break;
            }

           return tmp_ret;

        }
        //写逆变器
        private void WriteRegInv()
        {
            // All three branches write one value to register 32 and differ only in where that
            // value comes from; any other inv_select_type sends nothing.
            if(inv_select_type == 0)
            {
                try
                {
                    byte command = 0x10;
                    ushort start_ad = 32;
                    ushort regs_num = 1;
                    byte datain_num = 2;
                    ushort crc16 = 0;
                    ushort inver_val = 1;
                    // With no selection SelectedIndex is -1, which casts to 0xFFFF and is written
                    // as FF FF.
                    inver_val = (ushort)(comboBoxInver.SelectedIndex);
                    byte[] sent_buff = new byte[100];
                    sent_buff[0] = slave_addr;
                    sent_buff[1] = command;
                    sent_buff[2] = (byte)(start_ad >> 8);
                    sent_buff[3] = (byte)(start_ad);
                    sent_buff[4] = (byte)(regs_num >> 8);
                    sent_buff[5] = (byte)(regs_num);
                    sent_buff[6] = datain_num;
                    sent_buff[7] = (byte)(inver_val >> 8);
                    sent_buff[8] = (byte)(inver_val);
                    crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
                    sent_buff[9] = (byte)crc16;
                    sent_buff[10] = (byte)(crc16 >> 8);
                    RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else if (inv_select_type == 1)
            {
                try
                {
                    byte command = 0x10;
                    ushort start_ad = 32;
                    ushort regs_num = 1;
                    byte datain_num = 2;
                    ushort crc16 = 0;
                    // A null SelectedItem throws here; the catch shows it and nothing is sent.
                    string inv_name_tmp = comboBoxRs485InverW.SelectedItem.ToString();
                    ushort inver_val = 1;
                    inver_val = (ushort)(GetInverterType_Select(inv_name_tmp));
                    byte[] sent_buff = new byte[100];
                    sent_buff[0] = slave_addr;
                    sent_buff[1] = command;
                    sent_buff[2] = (byte)(start_ad >> 8);
                    sent_buff[3] = (byte)(start_ad);
                    sent_buff[4] = (byte)(regs_num >> 8);
                    sent_buff[5] = (byte)(regs_num);
                    sent_buff[6] = datain_num;
                    sent_buff[7] = (byte)(inver_val >> 8);
                    sent_buff[8] = (byte)(inver_val);
                    crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
                    sent_buff[9] = (byte)crc16;
                    sent_buff[10] = (byte)(crc16 >> 8);
                    RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else if(inv_select_type == 2)
            {
                try
                {
                    byte command = 0x10;
                    ushort start_ad = 32;
                    ushort regs_num = 1;
                    byte datain_num = 2;
                    ushort crc16 = 0;
                    string inv_name_tmp = comboBoxCanInvertertW.SelectedItem.ToString();
                    ushort inver_val = 1;
                    inver_val = (ushort)(GetInverterType_Select(inv_name_tmp));
                    byte[] sent_buff = new byte[100];
                    sent_buff[0] = slave_addr;
                    sent_buff[1] = command;
                    sent_buff[2] = (byte)(start_ad >> 8);
                    sent_buff[3] = (byte)(start_ad);
                    sent_buff[4] = (byte)(regs_num >> 8);
                    sent_buff[5] = (byte)(regs_num);
                    sent_buff[6] = datain_num;
                    sent_buff[7] = (byte)(inver_val >> 8);
                    sent_buff[8] = (byte)(inver_val);
                    crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
                    sent_buff[9] = (byte)crc16;
                    sent_buff[10] = (byte)(crc16 >> 8);
                    RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
           
        }
        //*********-------------自适应对话框-------------*********
        protected void GetAllInitInfo(Control ctrlContainer)
        {

            // The container whose parent is the form supplies the reference size that
            // ControlsChaneInit divides by.
            if (ctrlContainer.Parent == this)
            {
                formWidth = Convert.ToDouble(ctrlContainer.Width); //得到窗体窗体大小
                formHeight = Convert.ToDouble(ctrlContainer.Height);
            }

            foreach (Control ctrl in ctrlContainer.Controls)
            {//遍历所有子控件
                // Stores center x, center y, width, height and font size as one comma-separated
                // string keyed by control name; ControlsChange parses the same five fields back in
                // this order. Unnamed controls are skipped, and children of a UserControl are not
                // walked.
                if (ctrl.Name.Trim() != "")  //去掉没有对象的控件
                    ControlsInfo.Add(ctrl.Name, (ctrl.Left + ctrl.Width / 2) + "," + (ctrl.Top + ctrl.Height / 2) + "," + ctrl.Width + "," + ctrl.Height + "," + ctrl.Font.Size);//把所有控件的位置大小加入到队列中
                if (!(ctrl is UserControl) && ctrl.Controls.Count > 0) //过滤UserControl用户控件
                    GetAllInitInfo(ctrl);
            }
        }
        private void ControlsChaneInit(Control ctrlContainer)
        {

            // Scale factors relative to the recorded size: an 800-pixel-wide container grown to
            // 1200 pixels gives scaleX 1.5.
            scaleX = Convert.ToDouble(ctrlContainer.Width) / formWidth;        //计算 缩放比例
            scaleY = Convert.ToDouble(ctrlContainer.Height) / formHeight;
        }

        private void ControlsChange(Control ctrlContainer)
        {//从队列中获得对象信息 并同比例 缩放。
            double[] pos = new double[5];
            string[] arrayWH;
            foreach (Control ctrl in ctrlContainer.Controls)
            {//遍历当前链接的所有对象
                if (ctrl.Name.Trim() != "")
                {

                    // Children are rescaled before their parent's own bounds change.
                    if (!(ctrl is UserControl) && ctrl.Controls.Count > 0) //过滤UserControl用户控件
                        ControlsChange(ctrl);
                    // Every named control reached here needs an entry recorded by GetAllInitInfo
                    // under the same name.
                    arrayWH = ControlsInfo[ctrl.Name].Split(',');
                    for (int i = 0; i < 5; i++)//得到对象的初始位置信息
                    {
                        pos[i] = Convert.ToDouble(arrayWH[i]);
                    }
                    double widths = pos[2] * scaleX;        //等价于 Convert.ToDouble(Info[2]) * scaleX;
                    double heights = pos[3] * scaleY;
                    // Scaling keeps the control's center: a control recorded at center (100, 50),
                    // 80 by 20, with both scales 1.5 becomes 120 by 30 with Left 150 - 60 = 90 and
                    // Top 75 - 15 = 60.
                    ctrl.Left = Convert.ToInt32((pos[0]) * scaleX - widths / 2);//这是控件实际的位置。以控件的中心为准缩放。
                    ctrl.Top = Convert.ToInt32((pos[1]) * scaleY - heights / 2);
                    ctrl.Width = Convert.ToInt32(widths);
                    ctrl.Height = Convert.ToInt32(heights);
                    // A zero scale would give a zero font size, which the Font constructor
                    // rejects, so the method returns first; the remaining controls in this
                    // container then keep their current bounds.
                    if (scaleX == 0 || scaleY == 0)
                        return;
                    // Font size follows the smaller of the two factors so text does not outgrow
                    // either dimension.
                    ctrl.Font = new Font(ctrl.Font.Name, float.Parse((pos[4] * (Math.Min(scaleX, scaleY))).ToString()));//由于运算的数是float,所以在这做一下强制转换
                }
            }
        }
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void panel1_SizeChanged(object sender, EventArgs e)
        {
            // Rescaling happens only after GetAllInitInfo has recorded at least one control, and
            // always uses the form's first control as the container.
            if (ControlsInfo.Count > 0)
            {
                ControlsChaneInit(this.Controls[0]);
                ControlsChange(this.Controls[0]);
            }
        }


        //恢复默认设置
        private void WriteRegRestore()
        {
            // Writes 1 to register 0x00F5, in the same 11-byte frame shape as WriteRegSleep.
            byte command = 0x10;
            ushort start_ad = 0x00F5;
            ushort regs_num = 1;
            byte datain_num = 2;
            ushort crc16 = 0;
            ushort restore_val = 1;

            byte[] sent_buff = new byte[100];
            sent_buff[0] = slave_addr;
            sent_buff[1] = command;
            sent_buff[2] = (byte)(start_ad >> 8);
            sent_buff[3] = (byte)(start_ad);
            sent_buff[4] = (byte)(regs_num >> 8);
            sent_buff[5] = (byte)(regs_num);
            sent_buff[6] = datain_num;
            sent_buff[7] = (byte)(restore_val >> 8);
            sent_buff[8] = (byte)(restore_val);
            crc16 = PublicClassFunc.CAL_CRC16(sent_buff, datain_num + 5 + 2);
            sent_buff[9] = (byte)crc16;
            sent_buff[10] = (byte)(crc16 >> 8);
            RsSendMsg(sent_buff, datain_num + 5 + 2 + 2);
        }
        //恢复默认设置
        private void buttonRestoreDefaultValue_Click(object sender, EventArgs e)
        {
            // Only queues the restore by setting func_code to Func_RestoreParam and raising
            // restore_default_param; nothing is sent here.
            time1_enable = false;
            func_code = Func_RestoreParam;
            restore_default_param = true;
        }
        //自动搜索设备
        private void button23_Click(object sender, EventArgs e)
        {
            // Starts a scan from address 0 and clears device_response so an earlier reply is not
            // taken as a hit.
            auto_scan = true;
            slave_addr = 0x00;
            bms_addr = 0;
            device_response = false;
        }

        private void AddrAutoScan()
        {
            // Blocking scan from the current bms_addr up to 15, 2 s per address; it stops at the
            // first address for which device_response becomes true, clearing that flag, or after
            // 15 with bms_addr back at 0. A sweep from 0 takes about 32 s.
            bool job_run = true;
            slave_addr = 0x00;
            while (job_run)
            {
                slave_addr = (byte)(bms_addr);
                ButtonColorSet(bms_addr);
                Thread.Sleep(2000);
                if (device_response)
                {
                    job_run = false;
                    device_response = false;
                }
                else
                {
                    bms_addr++;
                    if (bms_addr == 16)
                    {
                        bms_addr = 0;
                        job_run = false;
                    }
                }
            }
        }
        private void ScanDeviceAddr()
        {
            // Acts only on every second call (even actt_t); each acting call either stops the scan
            // on a response or moves to the next address, wrapping to 0 and stopping after 15.
            actt_t++;
            if (actt_t % (2) == 0)
            {
                if (auto_scan)
                {
                    if (device_response)
                    {
                        auto_scan = false;
                        ButtonColorSet(bms_addr);
                    }
                    else
                    {
                        bms_addr++;
                        if (bms_addr == 16)
                        {
                            bms_addr = 0;
                            auto_scan = false;
                        }
                        // Also reached on the wrap, so slave_addr goes back to 0 when the scan
                        // gives up.
                        slave_addr = (byte)(bms_addr);
                        ButtonColorSet(bms_addr);
                    }
                }
            }
        }

        private void buttonReadHistory_Click(object sender, EventArgs e)
        {
            // Only queues the history read through flags and reg_step, with record_length zeroed
            // first.
            time1_enable = false;
            record_length = 0;
            func_code = Func_ReCord_Len;
            read_record = true;
            rev_record_flag = false;
            reg_step = OP_SEND.OP_MM;
        }

        private void ReadRecordHistory()
        {
            // Up to five requests for 8 registers at 0x00F6, 500 ms apart, stop as soon as
            // rev_record_flag is set; if it never is, no records are read.
            read_record = true;
            rev_record_flag = false;
            for (int i = 0; i < 5; i++)
            {
                ReadRegData((byte)bms_addr, 0x00F6, 0x08);
                Thread.Sleep(500);
                if (rev_record_flag)
                    break;
            }
            // Each request for 20 registers at 0x00F7 counts record_length down only when
            // rev_record_data came back set; otherwise the same request repeats.
            while (record_length > 0 && rev_record_flag)
            {
                time1_enable = false;
                rev_record_data = false;
                ReadRegData((byte)bms_addr, 0x00F7, 20);
                Thread.Sleep(500);
                if (rev_record_data)
                {
                    record_length--;
                }
            }
            read_record = false;
            record_length = 0;
        }
        private void ReadRegData(byte dev_addr, ushort startAd, ushort num)
        {
            // Builds a function 0x03 read request: address, function, start register and count
            // high byte first, then a CRC over the first 6 bytes stored low byte first, 8 bytes in
            // all. startAd is kept in read_addr.
            byte[] tmp = new byte[8] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00 };

            byte opc = 0x03;
            ushort crc16 = 0;
            read_addr = startAd;

            tmp[0] = dev_addr;
            tmp[1] = opc;
            tmp[2] = (byte)(startAd >> 8);
            tmp[3] = (byte)startAd;
            tmp[4] = (byte)(num >> 8);
            tmp[5] = (byte)num;

            crc16 = PublicClassFunc.CAL_CRC16(tmp, tmp.Length - 2);
            tmp[6] = (byte)crc16;
            tmp[7] = (byte)(crc16 >> 8);

            RsSendMsg(tmp, 8);
        }
        //读当前历史记录文件行数
        private void ReadRecordLength()
        {
        }

        private void buttonClearData_Click(object sender, EventArgs e)
        {
            if (listViewHistory.Items.Count > 0)
            {
                listViewHistory.Items.Clear();
            }
        }

        private void buttonOutputData_Click(object sender, EventArgs e)
        {
            // The thread is marked background so it does not keep the process alive; its only work
            // is to post OutDataSave back to the form.
            Thread thread1 = new Thread(new ThreadStart(OutDataDelSave));    //="thread1"新线程实例化(线程函数);
            thread1.IsBackground = true;
            thread1.Start();
        }

        private void OutDataDelSave()  //线程函数；void函数名()；
        {
            MyDel myDel = OutDataSave;           //实例化委托变量
            // BeginInvoke queues OutDataSave on the thread that owns the form and returns without
            // waiting for it.
            this.BeginInvoke(myDel);             //新线程调用窗体dataGridView1控件    
        }
    }
}
