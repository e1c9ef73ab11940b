/*
 * Shows board status and fault records on the form, opens and closes the serial port, and turns
 * parameter text boxes into register-write frames. Status, list and button updates go through
 * Invoke, so every control change runs on the form's thread. Connecting uses the port name and
 * baud-rate index from the combo boxes that SeriesUpdate fills, and conn_flag records whether this
 * handler opened the port. Each WriteReg method parses its text boxes into 16-bit values and packs
 * them high byte first after a seven-byte Modbus RTU function 0x10 header. It then appends a CRC
 * from PublicClassFunc.CAL_CRC16, low byte first, and sends only the filled part of a 100-byte
 * buffer; any text that fails to parse throws before anything is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;


namespace EvdaNex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps bits 16 and 17 of brd.cstatu_fault_flag to a mode word, and bits 18 to 26 to ON or
        /// OFF in nine text boxes. Each Invoke runs on the form's thread and waits until it is
        /// done, so the boxes change one at a time in this order.
        /// </summary>
        private void SysStatuUpdate()
        {
            // The checks run in order, so when bits 16 and 17 are both 1 the first else branch
            // wins and the box reads CHARGE. If neither bit is 0 or 1, no branch matches and
            // textBox27 keeps its old text.
            if ((brd.cstatu_fault_flag.bit[16] == 0) && (brd.cstatu_fault_flag.bit[17] == 0))
            {
                this.Invoke(new Action(() =>{textBox27.Text = "STANDY";}));
            }
            else if (brd.cstatu_fault_flag.bit[16] == 1)
            {
                this.Invoke(new Action(() =>{textBox27.Text = "CHARGE";}));
            }
            else if (brd.cstatu_fault_flag.bit[17] == 1)
            {
                this.Invoke(new Action(() =>{textBox27.Text = "DISCHARGE";}));
            }

            // A bit equal to 1 gives ON and any other value gives OFF. Bits 18 to 24 go to
            // textBox26 down to textBox20, bit 25 goes to textBoxFSSatu and bit 26 goes to
            // textBox29.
            this.Invoke(new Action(() => { textBox26.Text = (brd.cstatu_fault_flag.bit[18] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox25.Text = (brd.cstatu_fault_flag.bit[19] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox24.Text = (brd.cstatu_fault_flag.bit[20] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox23.Text = (brd.cstatu_fault_flag.bit[21] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox22.Text = (brd.cstatu_fault_flag.bit[22] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox21.Text = (brd.cstatu_fault_flag.bit[23] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox20.Text = (brd.cstatu_fault_flag.bit[24] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBoxFSSatu.Text = (brd.cstatu_fault_flag.bit[25] == 1) ? "ON" : "OFF"; }));
            this.Invoke(new Action(() => { textBox29.Text = (brd.cstatu_fault_flag.bit[26] == 1) ? "ON" : "OFF"; }));

        }

        // 将故障信息更新到故障信息列表中
        private void ListViewFaultDataAdd(FAULT_INFO info)
        {
            // The order of this array sets the column each value lands in, so it must match the 16
            // columns of listViewHistory, from soc to min_temp_num. total_volt and current keep
            // one decimal place, so 52.36 shows as "52.4"; the other fields use plain ToString.
            string[] name = new string[] { info.soc.ToString(), info.soh.ToString(), info.total_volt.ToString("0.0"), info.current.ToString("0.0"),
                        info.fault_s, info.switch_statu_s,info.alarm_s,info.protect_s,
                        info.max_volt.ToString(), info.max_volt_num.ToString(), info.min_volt.ToString(),
                        info.min_volt_num.ToString(),info.max_temp.ToString(),info.max_temp_num.ToString(),
                        info.min_temp.ToString(), info.min_temp_num.ToString()};
            // Only the Add is marshalled. The strings are built on the calling thread first, so
            // info is fully read before the UI work starts. Each call appends one row, and nothing
            // here removes old rows.
            this.Invoke(new Action(() =>{listViewHistory.Items.Add(new ListViewItem(name));}));
        }

        /// <summary>
        /// Fills BControl so that index n holds buttonD(n+1): index 0 is buttonD1 and index 15 is
        /// buttonD16. ButtonColorSet indexes this array, so this method must run first. BControl
        /// needs at least 16 slots, or an assignment throws IndexOutOfRangeException.
        /// </summary>
        private void ButtonAssembleGet()
        {
            this.BControl[0] = buttonD1;
            this.BControl[1] = buttonD2;
            this.BControl[2] = buttonD3;
            this.BControl[3] = buttonD4;
            this.BControl[4] = buttonD5;
            this.BControl[5] = buttonD6;
            this.BControl[6] = buttonD7;
            this.BControl[7] = buttonD8;
            this.BControl[8] = buttonD9;
            this.BControl[9] = buttonD10;
            this.BControl[10] = buttonD11;
            this.BControl[11] = buttonD12;
            this.BControl[12] = buttonD13;
            this.BControl[13] = buttonD14;
            this.BControl[14] = buttonD15;
            this.BControl[15] = buttonD16;
        }

        /// <summary>
        /// Highlights the button at index num in LemonChiffon and resets the other fifteen to the
        /// system control colour. For num 3, buttonD4 is highlighted. A num outside 0 to 15 resets
        /// all sixteen.
        /// </summary>
        private void ButtonColorSet(int num)
        {
            for (int i = 0; i < 16; i++)
            {
                // The lambdas capture the loop variable i, which is shared across iterations. This
                // works because Invoke runs each lambda and returns before i changes. With
                // BeginInvoke, the lambdas could run after the loop and read i as 16.
                if (i == num)
                {this.Invoke(new Action(() =>{this.BControl[i].BackColor = Color.LemonChiffon;}));}
                else
                {this.Invoke(new Action(() =>{this.BControl[i].BackColor = SystemColors.Control;}));}
            }
        }

        /// <summary>
        /// Puts one UI_DISPLAY delegate in each slot of ui_display_ass from 1 to 13, with
        /// DateTimeDisplay in slot 6 even though it is assigned after slot 9. Index 0 is not
        /// assigned here, and the array needs at least 14 elements. Renumbering a slot changes
        /// which method sits at that number for anything that reads the array by index.
        /// </summary>
        private void UI_display_init()
        {
            ui_display_ass[1] = new UI_DISPLAY(ui_curent_display);
            ui_display_ass[2] = new UI_DISPLAY(ui_chargerVolt_display);
            ui_display_ass[3] = new UI_DISPLAY(ui_cellVolt_display);
            ui_display_ass[4] = new UI_DISPLAY(ui_cellTemp_display);
            ui_display_ass[5] = new UI_DISPLAY(ui_mostemp_display);
            ui_display_ass[7] = new UI_DISPLAY(ui_pov_display);
            ui_display_ass[8] = new UI_DISPLAY(ui_coc_display);
            ui_display_ass[9] = new UI_DISPLAY(ui_cut_display);
            ui_display_ass[6] = new UI_DISPLAY(DateTimeDisplay);
            ui_display_ass[10] = new UI_DISPLAY(ui_version_display);
            ui_display_ass[11] = new UI_DISPLAY(ui_Model_display);
            ui_display_ass[12] = new UI_DISPLAY(ui_packsn_display);
            ui_display_ass[13] = new UI_DISPLAY(ui_Mac_display);
        }


        /*  串口刷新
         *  通过GetPortNames方式获取串口列表并且刷新
         */
        private void SeriesUpdate()
        {
            // The whole body runs inside Invoke because it clears and refills combo boxes, which
            // must be touched on the form's thread.
            this.Invoke(new Action(() =>
            {
                // GetPortNames returns the ports the system reports right now. Clearing the list
                // first stops ports that have gone away from staying in it.
                string[] ser = SerialPort.GetPortNames();
                comboBoxCom.Items.Clear();
                comboBoxCom.Items.AddRange(ser);
                // With no ports nothing is selected, so a later connect attempt can fail and end
                // up in the catch of buttonConn_Click.
                if (ser.Length > 0)
                {
                    comboBoxCom.SelectedIndex = 0;
                }

                // The order of these items must match brate_table, because buttonConn_Click indexes
                // brate_table with the combo's SelectedIndex. Adding a rate here without adding it
                // there breaks the lookup.
                comboBoxBrate.Items.Clear();
                comboBoxBrate.Items.Add(9600);
                comboBoxBrate.Items.Add(19200);
                comboBoxBrate.Items.Add(38400);
                // Selecting index 0 makes 9600 the default, so a connect uses brate_table[0]
                // unless the user picks another rate.
                comboBoxBrate.SelectedIndex = 0;
            })); 
        }


        /* 刷新按键 */
        private void buttonReflash_Click(object sender, EventArgs e)
        {
            // Refreshing rebuilds both combo boxes, so the baud rate also goes back to the first
            // entry.
            SeriesUpdate();
        }


        /* 串口连接按键 */
        private void buttonConn_Click(object sender, EventArgs e)
        {
            // A failure, for example an empty or busy port name, or no baud rate selected, which
            // gives index -1, is shown. The button text and status label stay as they were.
            try
            {
                // conn_flag is the connect/disconnect toggle: 0 means this handler has not opened
                // the port and 1 means it has.
                if (conn_flag == 0)
                {
                    // If the port is already open while conn_flag is 0, nothing changes and the
                    // button text stays as it was.
                    if (!serialPort1.IsOpen)
                    {
                        // PortName and BaudRate are set before Open because SerialPort does not
                        // accept a new PortName while the port is open. For example, with COM3 and
                        // rate index 1 selected, the port opens at brate_table[1].
                        serialPort1.PortName = comboBoxCom.Text;
                        serialPort1.BaudRate = brate_table[comboBoxBrate.SelectedIndex];
                        serialPort1.Open();
                        // conn_flag is set only after Open returns, so an Open that throws leaves
                        // the handler in the disconnected state.
                        conn_flag = 1;
                        this.Invoke(new Action(() =>{buttonConn.Text = GetControlName("buttonConn_2");}));
                        this.Invoke(new Action(() =>{toolStripStatusLabel2.Text = comboBoxCom.Text + GetControlName("toolStripStatusLabel2_1");}));
                    }
                }
                else
                {
                    // time1_enable is cleared and conn_flag is reset before the port is closed.
                    // This branch does not check IsOpen first.
                    time1_enable = false;
                    conn_flag = 0;
                    this.Invoke(new Action(() =>{buttonConn.Text = GetControlName("buttonConn_1");}));
                    serialPort1.Close();
                    this.Invoke(new Action(() =>{toolStripStatusLabel2.Text = comboBoxCom.Text + GetControlName("toolStripStatusLabel2_2");}));
                }
                
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace, not only the
                // message.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a 17-byte frame that writes four registers, 0xA0 to 0xA3: three values scaled by
        /// 100 and a delay. It writes straight to serialPort1 instead of going through RsSendMsg.
        /// </summary>
        private void WriteRegPov()
        {
            // Header fields are slave_addr, function 0x10, start address, register count and byte
            // count. The byte count must be twice the register count, here 8 for 4.
            byte func = 0x10;
            ushort start_addr = 0xA0;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            // Scaling by 100 and then rounding keeps two decimals. Math.Round matters because 4.35
            // * 100 is 434.99999999999994 as a double, which a plain cast would cut to 434;
            // rounding gives 435. The scaled result must lie in 0 to 65535 to fit the ushort.
            ushort alarm = (ushort)Math.Round(Convert.ToDouble(textBoxPovAlarm.Text) * 100);
            ushort protect = (ushort)Math.Round(Convert.ToDouble(textBoxPovProtext.Text) * 100);
            ushort release = (ushort)Math.Round(Convert.ToDouble(textBoxPovRease.Text) * 100);
            // Convert.ToUInt16 needs a whole number from 0 to 65535. Text such as 2.5 throws
            // FormatException, and 70000 throws OverflowException.
            ushort delay = Convert.ToUInt16(textBoxPovDelay.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            // Every 16-bit field is written high byte first, so address 0xA0 becomes 0x00 followed
            // by 0xA0.
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            // Register values start at byte 7, two bytes each, high byte first. For example, 435
            // becomes 0x01 followed by 0xB3.
            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            tx_buffer[13] = (byte)(delay >> 8);
            tx_buffer[14] = (byte)(delay >> 0);

            // The CRC is computed with the 15 bytes written so far and appended low byte first,
            // the opposite order from the data fields.
            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            // Only 17 of the 100 buffer bytes are sent: 7 header bytes, 8 data bytes and 2 CRC
            // bytes.
            serialPort1.Write(tx_buffer, 0, 17);
        }

        /// <summary>
        /// Uses the same 17-byte layout as WriteRegPov for registers 0xA4 to 0xA7, which follow
        /// straight after that block. It also writes directly to serialPort1.
        /// </summary>
        private void WriteRegCov()
        {
            byte func = 0x10;
            ushort start_addr = 0xA4;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            // These values are truncated to whole units with no ×100 scaling, unlike WriteRegPov.
            // For example, 3650 entered goes out as 3650, and 3650.7 goes out as 3650.
            ushort alarm = (ushort)Convert.ToDouble(textBoxCovAlarm.Text);
            ushort protect = (ushort)Convert.ToDouble(textBoxCovProtect.Text);
            ushort release = (ushort)Convert.ToDouble(textBoxCovRease.Text);
            // The delay still goes through Convert.ToUInt16, so it rejects fractions even though
            // the three values above accept them.
            ushort delay = Convert.ToUInt16(textBoxCovDelay.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            tx_buffer[13] = (byte)(delay >> 8);
            tx_buffer[14] = (byte)(delay >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            serialPort1.Write(tx_buffer, 0, 17);
        }

        /// <summary>
        /// Uses the same layout and rounded ×100 scaling as WriteRegPov, for registers 0xA8 to
        /// 0xAB. It is also sent with serialPort1.Write directly.
        /// </summary>
        private void WriteRegPuv()
        {
            byte func = 0x10;
            ushort start_addr = 0xA8;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            ushort alarm = (ushort)Math.Round(Convert.ToDouble(textBoxPuvAlarm.Text) * 100);
            ushort protect = (ushort)Math.Round(Convert.ToDouble(textBoxPuvProtect.Text) * 100);
            ushort release = (ushort)Math.Round(Convert.ToDouble(textBoxPuvRease.Text) * 100);
            ushort delay = Convert.ToUInt16(textBoxPuvDelay.Text);


            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            tx_buffer[13] = (byte)(delay >> 8);
            tx_buffer[14] = (byte)(delay >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            serialPort1.Write(tx_buffer, 0, 17);
        }

        /// <summary>
        /// Encodes whole-unit values the same way as WriteRegCov, for registers 0xAC to 0xAF. The
        /// finished 17-byte frame goes out through RsSendMsg instead of serialPort1.Write.
        /// </summary>
        private void WriteRegCuv()
        {
            byte func = 0x10;
            ushort start_addr = 0xAC;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            ushort alarm = (ushort)Convert.ToDouble(textBoxCuvAlarm.Text);
            ushort protect = (ushort)Convert.ToDouble(textBoxCuvProtect.Text);
            ushort release = (ushort)Convert.ToDouble(textBoxCuvRease.Text);
            ushort delay = Convert.ToUInt16(textBoxCuvDelay.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            tx_buffer[13] = (byte)(delay >> 8);
            tx_buffer[14] = (byte)(delay >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 17);
        }

        /// <summary>
        /// Writes three registers, 0xB0 to 0xB2, in a 15-byte frame: 7 header bytes, 6 data bytes
        /// and 2 CRC bytes.
        /// </summary>
        private void WriteRegCoc()
        {
            byte func = 0x10;
            ushort start_addr = 0xB0;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)Math.Round(Convert.ToDouble(textBoxCocAlarm.Text) * 100);
            ushort protect = (ushort)Math.Round(Convert.ToDouble(textBoxCocProtect.Text) * 100);
            // This delay is parsed as a double and truncated, unlike the Convert.ToUInt16 delays,
            // so 2.5 is accepted and sent as 2.
            ushort delay = (ushort)Convert.ToDouble(textBoxCocDelay.Text);


            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(delay >> 8);
            tx_buffer[12] = (byte)(delay >> 0);

            // The CRC length drops to 13 because only three registers follow the header.
            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Writes five registers, 0xB3 to 0xB7, which end just before WriteRegCot's block. The
        /// frame is 19 bytes: 7 header bytes, 10 data bytes and 2 CRC bytes.
        /// </summary>
        private void WriteRegDoc()
        {
            byte func = 0x10;
            ushort start_addr = 0xB3;
            ushort size = 0x0005;
            byte bytenum = 0x0A;
            ushort crc = 0;

            // The data order is alarm, protect1, delay1, protect2, delay2. The alarm and both
            // protect values are scaled by 100 with rounding, and both delays are truncated to
            // whole units.
            ushort alarm = (ushort)Math.Round(Convert.ToDouble(textBoxDocAlarm.Text) * 100);
            ushort protect1 = (ushort)Math.Round(Convert.ToDouble(textBoxDoc1Protect.Text) * 100);
            ushort delay1 = (ushort)Convert.ToDouble(textBoxDoc1delay.Text);
            ushort protect2 = (ushort)Math.Round(Convert.ToDouble(textBoxDoc2Protect.Text) * 100);
            ushort delay2 = (ushort)Convert.ToDouble(textBoxDoc2Delay.Text);


            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect1 >> 8);
            tx_buffer[10] = (byte)(protect1 >> 0);

            tx_buffer[11] = (byte)(delay1 >> 8);
            tx_buffer[12] = (byte)(delay1 >> 0);

            tx_buffer[13] = (byte)(protect2 >> 8);
            tx_buffer[14] = (byte)(protect2 >> 0);

            tx_buffer[15] = (byte)(delay2 >> 8);
            tx_buffer[16] = (byte)(delay2 >> 0);

            // Byte count 0x0A, CRC length 17 and send length 19 all follow from having five
            // registers. Adding a value means changing size, bytenum, the CRC length and the send
            // length together.
            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 17);
            tx_buffer[17] = (byte)(crc >> 0);
            tx_buffer[18] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 19);
        }

        /// <summary>
        /// Writes three registers, 0xB8 to 0xBA. Each value gets an offset of 50 before the cast.
        /// </summary>
        private void WriteRegCot()
        {
            byte func = 0x10;
            ushort start_addr = 0xB8;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            // The offset lets values down to -50 travel as unsigned numbers: -20 is sent as 30 and
            // 45 as 95. Fractions are truncated after the offset, so 45.7 is sent as 95. A value
            // below -50 gives a negative result that does not fit the ushort.
            ushort alarm = (ushort)(Convert.ToDouble(textBoxCotAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxCotProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxCotDelay.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding as WriteRegCot, for registers 0xBB to 0xBD.
        /// </summary>
        private void WriteRegDot()
        {
            byte func = 0x10;
            ushort start_addr = 0xBB;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxDotAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxDotProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxDotRease.Text) + 50);


            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding as WriteRegCot, for registers 0xBE to 0xC0.
        /// </summary>
        private void WriteRegCut()
        {
            byte func = 0x10;
            ushort start_addr = 0xBE;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxCutAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxCutProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxCutRease.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding as WriteRegCot, for registers 0xC1 to 0xC3.
        /// </summary>
        private void WriteRegDut()
        {
            byte func = 0x10;
            ushort start_addr = 0xC1;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxDutAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxDutProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxDutRease.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding as WriteRegCot, for registers 0xC4 to 0xC6.
        /// </summary>
        private void WriteRegMot()
        {
            byte func = 0x10;
            ushort start_addr = 0xC4;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxMotAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxMotProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxMotRease.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding as WriteRegCot, for registers 0xC7 to 0xC9.
        /// </summary>
        private void WriteRegEot()
        {
            byte func = 0x10;
            ushort start_addr = 0xC7;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxEotAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxEotProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxEotRelease.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Uses the same offset-of-50 encoding for registers 0xCA to 0xCC. The next address, 0xCD,
        /// starts the block that WriteRegBalVolt writes.
        /// </summary>
        private void WriteRegEut()
        {
            byte func = 0x10;
            ushort start_addr = 0xCA;
            ushort size = 0x0003;
            byte bytenum = 0x06;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxEutAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxEutProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxEutRease.Text) + 50);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);


            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 13);
            tx_buffer[13] = (byte)(crc >> 0);
            tx_buffer[14] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 15);
        }

        /// <summary>
        /// Writes four registers, 0xB1B to 0x11E, which sit apart from the 0xA0 to 0xD4 run. The
        /// frame holds three values with the offset of 50 plus a whole-number delay.
        /// </summary>
        private void WriteRegPot()
        {
            byte func = 0x10;
            // 0x11B does not fit in one byte, so the header carries 0x01 followed by 0x1B.
            ushort start_addr = 0x11B;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            ushort alarm = (ushort)(Convert.ToDouble(textBoxPnOtAlarm.Text) + 50);
            ushort protect = (ushort)(Convert.ToDouble(textBoxPnOtProtect.Text) + 50);
            ushort release = (ushort)(Convert.ToDouble(textBoxPnOtRease.Text) + 50);
            // Unlike the three values above, the delay gets no offset and must parse as a whole
            // number.
            ushort delay = Convert.ToUInt16(textBoxPnOtDelay.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(alarm >> 8);
            tx_buffer[8] = (byte)(alarm >> 0);

            tx_buffer[9] = (byte)(protect >> 8);
            tx_buffer[10] = (byte)(protect >> 0);

            tx_buffer[11] = (byte)(release >> 8);
            tx_buffer[12] = (byte)(release >> 0);

            tx_buffer[13] = (byte)(delay >> 8);
            tx_buffer[14] = (byte)(delay >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 17);
        }

        /// <summary>
        /// Writes four registers, 0xCD to 0xD0, using two encodings: the first two values are
        /// truncated to whole units, and the last two are scaled by 100 with rounding.
        /// </summary>
        private void WriteRegBalVolt()
        {
            byte func = 0x10;
            ushort start_addr = 0xCD;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            ushort start_volt = (ushort)Convert.ToDouble(textBoxBalStartVolt.Text);
            ushort start_dif = (ushort)Convert.ToDouble(textBoxBalStartDif.Text);
            // For example, 4.2 is sent as 420 and 4.35 as 435.
            ushort full_volt = (ushort)Math.Round(Convert.ToDouble(textBoxFullChVolt.Text) * 100);
            ushort full_current = (ushort)Math.Round(Convert.ToDouble(textBoxFullChCurrent.Text) * 100);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(start_volt >> 8);
            tx_buffer[8] = (byte)(start_volt >> 0);

            tx_buffer[9] = (byte)(start_dif >> 8);
            tx_buffer[10] = (byte)(start_dif >> 0);

            tx_buffer[11] = (byte)(full_volt >> 8);
            tx_buffer[12] = (byte)(full_volt >> 0);

            tx_buffer[13] = (byte)(full_current >> 8);
            tx_buffer[14] = (byte)(full_current >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 17);
        }

        /// <summary>
        /// Writes four registers, 0xD1 to 0xD4, all truncated to whole units with no scaling or
        /// offset, so 3000.6 is sent as 3000.
        /// </summary>
        private void WriteRegCellSleepVolt()
        {
            byte func = 0x10;
            ushort start_addr = 0xD1;
            ushort size = 0x0004;
            byte bytenum = 0x08;
            ushort crc = 0;

            ushort sleep_volt = (ushort)Convert.ToDouble(textBoxCellSleepVolt.Text);
            ushort sleep_time = (ushort)Convert.ToDouble(textBoxCellSleepTime.Text);
            ushort short_circuit_time = (ushort)Convert.ToDouble(textBoxShourCuirtTime.Text);
            ushort soc_alarm = (ushort)Convert.ToDouble(textBoxSocMark.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(sleep_volt >> 8);
            tx_buffer[8] = (byte)(sleep_volt >> 0);

            tx_buffer[9] = (byte)(sleep_time >> 8);
            tx_buffer[10] = (byte)(sleep_time >> 0);

            tx_buffer[11] = (byte)(short_circuit_time >> 8);
            tx_buffer[12] = (byte)(short_circuit_time >> 0);

            tx_buffer[13] = (byte)(soc_alarm >> 8);
            tx_buffer[14] = (byte)(soc_alarm >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 15);
            tx_buffer[15] = (byte)(crc >> 0);
            tx_buffer[16] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 17);
        }

        /// <summary>
        /// Writes two registers, 0x06 and 0x07, in a 13-byte frame: 7 header bytes, 4 data bytes
        /// and 2 CRC bytes.
        /// </summary>
        private void WriteRegCap()
        {
            byte func = 0x10;
            ushort start_addr = 0x06;
            ushort size = 0x0002;
            byte bytenum = 0x04;
            ushort crc = 0;

            // Scaling by 100 means 100.5 is sent as 10050. The entry must stay at or below 655.35
            // to fit in 16 bits.
            ushort cap = (ushort)Math.Round(Convert.ToDouble(textBoxDesginCapSet.Text) * 100.0);
            ushort chargtime = (ushort)Convert.ToDouble(textBoxChargeTimeSet.Text);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            tx_buffer[7] = (byte)(cap >> 8);
            tx_buffer[8] = (byte)(cap >> 0);

            tx_buffer[9] = (byte)(chargtime >> 8);
            tx_buffer[10] = (byte)(chargtime >> 0);

            // The CRC covers 11 bytes: the 7 header bytes plus the 4 data bytes.
            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 11);
            tx_buffer[11] = (byte)(crc >> 0);
            tx_buffer[12] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 13);
        }

        /// <summary>
        /// Writes eight registers, 0xD7 to 0xDE, in a 25-byte frame, the largest in this set. Byte
        /// count 0x10 means 16 data bytes, and the CRC is computed over 23 bytes.
        /// </summary>
        private void WriteRegSoc()
        {
            byte func = 0x10;
            ushort start_addr = 0xD7;
            ushort size = 0x0008;
            byte bytenum = 0x10;
            ushort crc = 0;
            // The first four values keep one decimal (×10), so 85.5 is sent as 855. The last four
            // keep two decimals (×100), so 50.25 is sent as 5025.
            ushort soc1 = (ushort)Math.Round(Convert.ToDouble(textBoxSocSet1.Text) * 10);
            ushort soc2 = (ushort)Math.Round(Convert.ToDouble(textBoxSocSet2.Text) * 10);
            ushort soh1 = (ushort)Math.Round(Convert.ToDouble(textBoxSohSet1.Text) * 10);
            ushort soh2 = (ushort)Math.Round(Convert.ToDouble(textBoxSohSet2.Text) * 10);
            ushort resucap1 = (ushort)Math.Round(Convert.ToDouble(textBoxResuCapSet1.Text) * 100);
            ushort resucap2 = (ushort)Math.Round(Convert.ToDouble(textBoxResuCapSet2.Text) * 100);
            ushort fullcap1 = (ushort)Math.Round(Convert.ToDouble(textBoxFullCapSet1.Text) * 100);
            ushort fullcap2 = (ushort)Math.Round(Convert.ToDouble(textBoxFullCapSet2.Text) * 100);

            byte[] tx_buffer = new byte[100];
            tx_buffer[0] = slave_addr;
            tx_buffer[1] = func;
            tx_buffer[2] = (byte)(start_addr >> 8);
            tx_buffer[3] = (byte)(start_addr >> 0);

            tx_buffer[4] = (byte)(size >> 8);
            tx_buffer[5] = (byte)(size >> 0);

            tx_buffer[6] = bytenum;

            // Fields go out in the order soc1, soc2, soh1, soh2, resucap1, resucap2, fullcap1,
            // fullcap2, each high byte first.
            tx_buffer[7] = (byte)(soc1 >> 8);
            tx_buffer[8] = (byte)(soc1 >> 0);

            tx_buffer[9] = (byte)(soc2 >> 8);
            tx_buffer[10] = (byte)(soc2 >> 0);

            tx_buffer[11] = (byte)(soh1 >> 8);
            tx_buffer[12] = (byte)(soh1 >> 0);

            tx_buffer[13] = (byte)(soh2 >> 8);
            tx_buffer[14] = (byte)(soh2 >> 0);

            tx_buffer[15] = (byte)(resucap1 >> 8);
            tx_buffer[16] = (byte)(resucap1 >> 0);

            tx_buffer[17] = (byte)(resucap2 >> 8);
            tx_buffer[18] = (byte)(resucap2 >> 0);

            tx_buffer[19] = (byte)(fullcap1 >> 8);
            tx_buffer[20] = (byte)(fullcap1 >> 0);

            tx_buffer[21] = (byte)(fullcap2 >> 8);
            tx_buffer[22] = (byte)(fullcap2 >> 0);

            crc = PublicClassFunc.CAL_CRC16(tx_buffer, 23);
            tx_buffer[23] = (byte)(crc >> 0);
            tx_buffer[24] = (byte)(crc >> 8);

            RsSendMsg(tx_buffer, 25);
        }

    }
}
