/*
 * Builds Modbus RTU frames, sends them over the serial port, then waits for and checks the
 * device's replies. Each WriteReg* method writes one 16-bit holding register in the range 0x00DF
 * to 0x00E6 with function 0x10. The value is either a fixed 1 or a text box value scaled to
 * hundredths or tenths, and the 11-byte frame goes to RsSendMsg. ReadReg sends a function 0x03
 * request, polls the shared Series_Recv_len and Series_Recv_Data fields, which are filled
 * elsewhere, validates the reply and copies its data into bms_data. The WriteRegOperate variants
 * call a WriteRegFunc delegate and then poll the same shared fields for the write echo; they
 * differ in log box, timeout and exception handling.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace EvdaNex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the fixed value 1 to register 0x00DF; apart from slave_addr and the resulting
        /// CRC, the frame is the same on every call.
        /// </summary>
        private void WriteRegAfezi()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                // Only the first 11 bytes are filled and sent; the rest of the 100-byte buffer
                // stays zero.
                byte[] data_buffer = new byte[100];

                // Function 0x10 writes a run of registers; here the run is one register (num 1)
                // carrying two data bytes (blen 2).
                cmd = 0x10;
                add = 0x00DF;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0001;
                crc = 0x0000;

                // Frame layout is slave, function, start address high/low, register count
                // high/low, byte count, value high/low, then CRC, with the multi-byte fields
                // big-endian.
                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                // CRC covers bytes 0 to 8 and is appended low byte first, the opposite order to
                // the fields before it.
                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                // Eleven bytes go out: nine of header and data plus the two CRC bytes.
                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                // Any exception raised while building or sending is shown in a message box and not
                // rethrown, so the caller gets no sign that the write failed.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes textBoxAfePosCurrent to register 0x00E0 in hundredths.
        /// </summary>
        private void WriteRegAfePosCurrent()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E0;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxAfePosCurrent.Text)) * 100);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same frame as WriteRegAfePosCurrent, but for register 0x00E1 with the value taken from
        /// textBoxAfeNecCurrent.
        /// </summary>
        private void WriteRegAfeNecCurrent()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E1;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                // Same hundredths scale: 0.5 becomes 50 (0x0032) and is sent as bytes 00 32.
                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxAfeNecCurrent.Text)) * 100);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the fixed value 1 to register 0x00E2; the frame matches WriteRegAfezi except for
        /// the address.
        /// </summary>
        private void WriteRegMcuZI()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E2;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0001;
                crc = 0x0000;

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes textBoxMcuPosCurrent to register 0x00E3 in hundredths.
        /// </summary>
        private void WriteRegMcuPI()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E3;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                // For example, 3.14 gives 314 (0x013A), which goes out as 01 3A ahead of the CRC.
                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxMcuPosCurrent.Text)) * 100);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes textBoxMcuNecCurrent to register 0x00E4 in hundredths.
        /// </summary>
        private void WriteRegMcuNI()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E4;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxMcuNecCurrent.Text)) * 100);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes textBoxPackVolt1 to register 0x00E5 in tenths.
        /// </summary>
        private void WriteRegVoltZero()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E5;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                // Voltage goes out in tenths, so 53.6 becomes 536 (0x0218). It is rounded, so
                // 53.69 gives 537.
                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxPackVolt1.Text)) * 10);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes textBoxTotalVoltM to register 0x00E6 on the same tenths scale as
        /// WriteRegVoltZero.
        /// </summary>
        private void WriteRegVolt()
        {
            try
            {
                byte cmd;
                UInt16 add, num;
                byte blen;
                UInt16 wdata, crc;
                byte[] data_buffer = new byte[100];

                cmd = 0x10;
                add = 0x00E6;
                num = 0x0001;
                blen = 0x02;

                wdata = 0x0000;
                crc = 0x0000;

                // In tenths, the 16-bit register spans 0 to 6553.5.
                wdata = (UInt16)Math.Round((Convert.ToDouble(textBoxTotalVoltM.Text)) * 10);

                data_buffer[0] = slave_addr;
                data_buffer[1] = cmd;

                data_buffer[2] = (byte)(add >> 8);
                data_buffer[3] = (byte)add;

                data_buffer[4] = (byte)(num >> 8);
                data_buffer[5] = (byte)num;
                data_buffer[6] = blen;

                data_buffer[7] = (byte)(wdata >> 8);
                data_buffer[8] = (byte)wdata;

                crc = PublicClassFunc.CAL_CRC16(data_buffer, 9);
                data_buffer[9] = (byte)(crc);
                data_buffer[10] = (byte)(crc >> 8);

                RsSendMsg(data_buffer, 11);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Each tick calls SerialportSendData.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            SerialportSendData();
        }

        /// <summary>
        /// Reads num_reg registers starting at address from bms_addr. It returns true only when a
        /// reply with matching address, function, byte count and CRC arrives within about a second;
        /// on success the data lands in bms_data and write_t is cleared. It returns false at once
        /// when the port is closed.
        /// </summary>
        private Boolean ReadReg(UInt16 address, UInt16 num_reg)
        {
            const int MaxPolls = 10;

            if (serialPort1.IsOpen)
            {
                // The initial contents are all overwritten below; what matters is the length of 8,
                // because the CRC is computed over Length - 2 = 6 bytes.
                byte[] send_buffer = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00 };
                byte dev_addr;
                byte cmd;
                UInt16 crc;

                // Reads go to bms_addr.
                dev_addr = (byte)bms_addr;
                cmd = 0x03;
                crc = 0x0000;

                send_buffer[0] = dev_addr;
                send_buffer[1] = cmd;

                send_buffer[2] = (byte)(address >> 8);
                send_buffer[3] = (byte)address;

                send_buffer[4] = (byte)(num_reg >> 8);
                send_buffer[5] = (byte)num_reg;

                crc = PublicClassFunc.CAL_CRC16(send_buffer, send_buffer.Length - 2);
                send_buffer[6] = (byte)crc;
                send_buffer[7] = (byte)(crc >> 8);

                // With checkBox1 ticked, the request is logged as lowercase hex pairs, e.g.
                // "Send：01 03 00 10 00 02 " followed by the two CRC bytes.
                if (checkBox1.Checked)
                {
                    string tstr = "Send：";
                    for (int i = 0; i < 8; i++)
                        tstr += send_buffer[i].ToString("x2") + " ";

                    try
                    {
                        listBoxConnect.Items.Add(tstr);
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }
                }
                // The length and data are cleared before sending so an earlier frame cannot pass
                // as this reply, and a quick reply is not wiped. Series_Recv_len is set elsewhere,
                // so the loop only sees a nonzero value once new bytes arrive.
                Series_Recv_len = 0;
                for (int i = 0; i < 200; i++) Series_Recv_Data[i] = 0;
                serialPort1.Write(send_buffer, 0, 8);


                int tt = 0;
                while (Series_Recv_len == 0)
                {
                    // This polls every 100 ms up to MaxPolls times, about one second. It
                    // blocks the calling thread for that whole time, so calling it from the UI
                    // thread freezes the window until a reply or the timeout.
                    Thread.Sleep(100);

                    tt++;
                    if (tt == MaxPolls)
                        break;
                }

                // A timeout returns false without logging and leaves bms_data and write_t
                // unchanged.
                if (tt == MaxPolls)
                    return false;



                // Reply layout is address, 0x03, byte count, data, CRC low, CRC high. For num_reg
                // 2 the byte count must be 4, the data sits at 3..6, and the CRC at 7 and 8 covers
                // the first 7 bytes. Fields are read by position, and Series_Recv_len is not
                // compared with the expected length.
                if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x03 && Series_Recv_Data[2] == num_reg * 2)
                {
                    UInt16 crc_r, crc_c;


                    crc_r = (UInt16)(Series_Recv_Data[num_reg * 2 + 3] | (Series_Recv_Data[num_reg * 2 + 4] << 8));
                    crc_c = PublicClassFunc.CAL_CRC16(Series_Recv_Data, num_reg * 2 + 3);

                    if (crc_r == crc_c)
                    {
                        if (checkBox1.Checked)
                            listBoxConnect.Items.Add(GetControlName("校验成功") + "\r\n");

                        // bms_data is a byte image of the register map, two bytes per register.
                        // Address 0x0010 with num_reg 2 fills bms_data[32..35] in received order,
                        // high byte first. The whole array then goes to Data_analysis.
                        for (int i = 0; i < (num_reg * 2); i++)
                            bms_data[address * 2 + i] = Series_Recv_Data[3 + i];
                        brd.Data_analysis(bms_data);

                        // A good read resets write_t; the write helpers below log their text only
                        // while it is 0.
                        write_t = 0;
                        return true;
                    }
                    else
                    {
                        // Both failure paths log the same text, so in the log a CRC mismatch looks
                        // the same as a header mismatch.
                        if (checkBox1.Checked)
                            listBoxConnect.Items.Add(GetControlName("校验失败") + "\r\n");
                    }
                }
                else
                {
                    if (checkBox1.Checked)
                        listBoxConnect.Items.Add(GetControlName("校验失败") + "\r\n");
                }
            }
            return false;
        }

        /// <summary>
        /// Runs d1, then waits up to 40 polls of 100 ms (about four seconds) for a reply. Returns
        /// true when the reply comes from bms_addr with function 0x10 and its start address equals
        /// addr; the reply's count field and CRC are not checked. Exceptions are shown in a message
        /// box and result in false.
        /// </summary>
        private Boolean WriteRegOperate(WriteRegFunc d1, string str, int addr)
        {
            try
            {
                if (serialPort1.IsOpen)
                {

                    // Receive state is cleared before d1 runs, so a fast reply is not erased and a
                    // leftover frame cannot be taken for this acknowledgement.
                    Series_Recv_len = 0;
                    for (int i = 0; i < 200; i++) Series_Recv_Data[i] = 0;
                    d1();
                    if (write_t == 0)
                    {
                        // str is logged only while write_t is 0, the state ReadReg leaves after a
                        // good read.
                        richTextBox.AppendText(str + "\r\n");
                    }

                    int tt = 0;
                    while (Series_Recv_len == 0)
                    {
                        Thread.Sleep(100);
                        tt++;
                        if (tt == 40)
                            break;
                    }

                    if (tt == 40)
                        return false;

                    // Bytes 2 and 3 of the echo hold the start register big-endian. Writing 0x00E0
                    // echoes 00 E0, so addr must be 0xE0 (224) to match.
                    int d = Series_Recv_Data[2] << 8 | Series_Recv_Data[3];
                    if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x10 && d == addr)
                    {
                        richTextBox.AppendText("ok\r\n");

                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Same as WriteRegOperate, except it logs to richTextBox1 and the wait is 30 x 100
        /// ms, about three seconds. It has no catch, so exceptions from d1 or the UI reach the
        /// caller.
        /// </summary>
        private Boolean WriteRegOperateExtern(WriteRegFunc d1, string str, int addr)
        {
            if (serialPort1.IsOpen)
            {
                Series_Recv_len = 0;
                for (int i = 0; i < 200; i++) Series_Recv_Data[i] = 0;
                d1();
                if (write_t == 0)
                {
                    richTextBox1.AppendText(str + "\r\n");
                }

                int tt = 0;
                while (Series_Recv_len == 0)
                {
                    Thread.Sleep(100);
                    tt++;
                    if (tt == 30)
                        break;
                }

                if (tt == 30)
                    return false;

                int d = Series_Recv_Data[2] << 8 | Series_Recv_Data[3];
                if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x10 && d == addr)
                {
                    richTextBox1.AppendText("ok\r\n");

                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Sends nothing itself: it logs str, clears the receive state and waits up to 10 polls of
        /// 100 ms (about one second) for the next frame. It accepts that frame when it comes from
        /// bms_addr with function 0x10 and start address addr. It does not check
        /// serialPort1.IsOpen, and any exception is dropped silently and results in false.
        /// </summary>
        private Boolean WriteRegMosOperate(string str, int addr)
        {
            try
            {
                if (write_t == 0)
                {
                    richTextBox1.AppendText(str + "\r\n");
                }

                // Anything already received is discarded here, so only a frame arriving during the
                // wait below can match.
                Series_Recv_len = 0;
                for (int i = 0; i < 200; i++) Series_Recv_Data[i] = 0;

                int tt = 0;
                while (Series_Recv_len == 0)
                {
                    Thread.Sleep(100);
                    tt++;
                    if (tt == 10)
                        break;
                }

                if (tt == 10)
                    return false;

                int d = Series_Recv_Data[2] << 8 | Series_Recv_Data[3];
                if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x10 && d == addr)
                {
                    richTextBox1.AppendText("ok\r\n");

                    return true;
                }

            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same sequence as WriteRegOperate, but it logs to richTextBox3 and waits up to 20 polls
        /// of 100 ms (about two seconds). Exceptions are shown in a message box and result in
        /// false.
        /// </summary>
        private Boolean WriteRegOperateExtern1(WriteRegFunc d1, string str, int addr)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    Series_Recv_len = 0;
                    for (int i = 0; i < 200; i++) Series_Recv_Data[i] = 0;
                    d1();

                    if (write_t == 0)
                    {
                        richTextBox3.AppendText(str + "\r\n");
                    }

                    int tt = 0;
                    while (Series_Recv_len == 0)
                    {
                        Thread.Sleep(100);
                        tt++;
                        if (tt == 20)
                            break;
                    }

                    if (tt == 20)
                        return false;

                    // The match rule is the same as in WriteRegOperate: sender bms_addr, function
                    // 0x10 and start register addr.
                    int d = Series_Recv_Data[2] << 8 | Series_Recv_Data[3];
                    if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x10 && d == addr)
                    {
                        richTextBox3.AppendText("ok\r\n");

                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            return false;
        }
    }
}
