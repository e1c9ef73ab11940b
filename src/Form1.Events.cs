/*
 * Event handlers for the BMS tool form, plus a CSV export and a background SNMP test. Most button
 * handlers do no I/O themselves. They record a request in shared fields such as func_code,
 * reg_step, time1_enable and various flag booleans, which other code of the form reads later. The
 * SNMP test works the same way: button4_Click sets start_snmp, and SnmpTestThread polls that flag,
 * runs SnmpTestFunc and clears it again. Work started off the UI thread writes its results back
 * through Invoke.
 */
using BMSTool;
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SnmpSharpNet;


namespace EvdaNex
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Exports listViewHistory as CSV: first a header row built from strname, then one row per
		/// list item with its sub-item texts. Every value is followed by a comma. Nothing happens
		/// when the list is empty, and a cancelled dialog gives an empty FileName, which returns
		/// early. Any exception is shown in a message box.
		/// </summary>
		private void OutDataSave()
		{
            try
            {
                if (listViewHistory.Items.Count > 0)
                {
                    SaveFileDialog savefiledialog = new SaveFileDialog();
                    savefiledialog.Filter = "CSV(*.csv)|*.csv";
                    savefiledialog.ShowDialog();
                    string filename = savefiledialog.FileName;
                    if (filename == "")
                    {
                        return;
                    }
                    else
                    {
                        // Opening with FileMode.Create creates the file or truncates it to zero
                        // length. Every writer below appends, so without this step the export
                        // would be added to the end of an existing file's content.
                        using (System.IO.FileStream fsStream = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                        {
                            fsStream.Close();
                        }

                        // For a strname of {"A","B"} the header line becomes "A,B,", with a
                        // trailing comma.
                        string str = "";
                        for (int i = 0; i < strname.Length; i++)
                        {
                            str = str + strname[i] + ",";
                        }
                        // UTF-8 keeps non-ASCII text, such as Chinese, as it is.
                        using (StreamWriter file = new StreamWriter(filename, true, System.Text.Encoding.UTF8))
                        {
                            file.WriteLine(str);
                            file.Close();
                        }
                        // Each row opens the file in append mode, so rows land in list order after
                        // the header.
                        for (int i = 0; i < listViewHistory.Items.Count; i++)
                        {
                            str = "";
                            // The column count comes from the first item's sub-items, so every row
                            // writes that many columns. A later item with fewer sub-items makes
                            // SubItems[ColumnIndex] throw, and the catch below reports that
                            // exception.
                            for (int j = listViewHistory.Items[0].SubItems.Count, ColumnIndex = 0; ColumnIndex < j; ColumnIndex++)
                            {
                                str = str + listViewHistory.Items[i].SubItems[ColumnIndex].Text + ",";
                            }
                            using (StreamWriter file = new StreamWriter(filename, true, System.Text.Encoding.UTF8))
                            {
                                file.WriteLine(str);
                                file.Close();
                            }
                        }
                        MessageBox.Show("Save Complete");
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
		}

		private void OutputData()
		{
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Resets the record-reading state: record_length goes back to 1, both record flags are
        /// cleared and time1_enable is set again.
        /// </summary>
        private void buttonReadStop_Click(object sender, EventArgs e)
        {
            record_length = 1;
            read_record = false;
            rev_record_flag = false;
            time1_enable = true;
        }

        /// <summary>
        /// Mirrors the SOC into the second box and derives remaining capacity as full × SOC / 100.
        /// For example, a full capacity of 200 and an SOC of 45 give 90, shown as "90.0".
        /// </summary>
        private void textBoxSocSet1_TextChanged(object sender, EventArgs e)
        {
            textBoxSocSet2.Text = textBoxSocSet1.Text;
            try
            {
                double captmp = 0;
                double fulltmp = 0;
                double soctmp = 0;
                // An empty or non-numeric entry in either box throws here, and the empty catch
                // swallows it. The result box and the second full-capacity box then keep their old
                // text.
                fulltmp = Convert.ToDouble(textBoxFullCapSet1.Text);
                soctmp = Convert.ToDouble(textBoxSocSet1.Text);
                captmp = (fulltmp * soctmp) / 100;
                textBoxResuCapSet1.Text = captmp.ToString("0.0");
                // Only reached after both conversions succeed, so the full-capacity mirror updates
                // only on valid input.
                textBoxFullCapSet2.Text = textBoxFullCapSet1.Text;
            }
            catch (Exception)
            {

            }


        }

        private void textBoxSohSet1_TextChanged(object sender, EventArgs e)
        {
            textBoxSohSet2.Text = textBoxSohSet1.Text;
        }



        /// <summary>
        /// Proceeds only when checkBoxSecret is checked. It clears time1_enable, stores the
        /// dry-contact disconnect function code and raises DryContact1BreakFlag as a pending
        /// request.
        /// </summary>
        private void buttonDryContact1Break_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_Dry1MosDisconn;
                DryContact1BreakFlag=true;
            }
            else
            {
                MessageBox.Show("Password error");
            }
        }
        /// <summary>
        /// Same gated pattern as the other protected buttons. It also sets reg_step to OP_Z
        /// together with bms_sleep_flag.
        /// </summary>
        private void buttonPcSleep_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_Sleep;
                bms_sleep_flag = true;
                reg_step = OP_SEND.OP_Z;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        /// <summary>
        /// CheckedChanged fires for both the button being checked and the one being unchecked, so
        /// the guard lets only the newly selected language write. The value "1" goes under section
        /// "language", key "leg", in a path relative to the working directory. language_switch then
        /// applies it.
        /// </summary>
        private void radioButtonChinese_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonChinese.Checked)
            {
                string Application_Start_Up_Path;
                Application_Start_Up_Path = ".\\config\\config.ini";
                BMSTool.IniFileOperate.Write("language", "leg", "1", Application_Start_Up_Path);
                language_switch();
            }

        }

        /// <summary>
        /// Writes "2" to the same ini key when English becomes the selection, then applies it
        /// through language_switch.
        /// </summary>
        private void radioButtonEnglish_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEnglish.Checked)
            {
                string Application_Start_Up_Path;
                Application_Start_Up_Path = ".\\config\\config.ini";
                BMSTool.IniFileOperate.Write("language", "leg", "2", Application_Start_Up_Path);
                language_switch();
            }

        }

        /// <summary>
        /// Shows or hides the debug controls. Unchecking also clears checkBox1, so it cannot stay
        /// active while hidden.
        /// </summary>
        private void checkBoxDebugPrintf_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDebugPrintf.Checked)
            {

                listBoxConnect.Visible = true;
                checkBox1.Visible = true;
                button18.Visible = true;
            }
            else
            {
                listBoxConnect.Visible = false;
                checkBox1.Visible = false;
                button18.Visible = false;
                checkBox1.Checked = false;
            }

        }

        /// <summary>
        /// Requests an SNMP parameter write by raising Snmp_write_flag and setting reg_step to
        /// OP_F_3.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            Snmp_write_flag = true;
            reg_step = OP_SEND.OP_F_3;
        }

        /// <summary>
        /// Requests an SNMP parameter read, with reg_step OP_F_2, and logs the request text after
        /// passing it through GetControlName.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            Snmp_Param_flag = true;
            reg_step = OP_SEND.OP_F_2;
            // Called from a click handler, which already runs on the UI thread, so Invoke runs the
            // append at once.
            this.Invoke(new Action(() =>
            {
                richTextBox3.AppendText(GetControlName("读取IP参数") + "\r\n");
            }));
        }

        private void button8_Click(object sender, EventArgs e)
        {
            IpConfigInit();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            IpConfigClear();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            richTextBox3.Clear();
        }

        /// <summary>
        /// Clears the previous result and asks SnmpTestThread to run one test. If a test is already
        /// pending, the flag is left as it is.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            textBoxResult.Clear();
            if (start_snmp == false)
            {
                start_snmp = true;
            }
        }

        /// <summary>
        /// Sends one SNMPv1 GET for a single OID to the address typed in textBoxIPAddress. It uses
        /// port 161, a 2000 ms timeout and 1 retry. It runs on SnmpTestThread, so every text update
        /// goes through Invoke.
        /// </summary>
        private void SnmpTestFunc()
        {
            UdpTarget target = null;
            try
            {
                // SNMP community name
                OctetString community = new OctetString("YOUR_SNMP_COMMUNITY");
                // Define agent parameters class
                AgentParameters param = new AgentParameters(community);
                // Set SNMP version to 1
                param.Version = SnmpVersion.Ver1;
                // Construct the agent address object
                // IpAddress class is easy to use here because
                //  it will try to resolve constructor parameter if it doesn't
                //  parse to an IP address
                IpAddress agent = new IpAddress(this.textBoxIPAddress.Text.Trim());

                // Construct target
                target = new UdpTarget((System.Net.IPAddress)agent, 161, 2000, 1);

                // Pdu class used for all requests
                Pdu pdu = new Pdu(PduType.Get);
                pdu.VbList.Add("1.3.6.1.4.1.56789.1.1.1.0");


                // Make SNMP request
                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);

                // If result is null then agent didn't reply or we couldn't parse the reply.
                if (result != null)
                {
                    // ErrorStatus other then 0 is an error returned by 
                    // the Agent - see SnmpConstants for error definitions
                    if (result.Pdu.ErrorStatus != 0)
                    {
                        // agent reported an error with the request

                        this.Invoke(new Action(() => { textBoxResult.Text = String.Format("Error in SNMP reply. Error {0} index {1} \r\n", result.Pdu.ErrorStatus, result.Pdu.ErrorIndex); }));

                    }
                    else
                    {
                        // Reply variables are returned in the same order as they were added
                        //  to the VbList
                        this.Invoke(new Action(() => { textBoxResult.Text = String.Format("sysDescr({0}) ({1}): {2} \r\n",
                            result.Pdu.VbList[0].Oid.ToString(),
                            SnmpConstants.GetTypeName(result.Pdu.VbList[0].Value.Type),
                            result.Pdu.VbList[0].Value.ToString()); }));

                    }
                }
                else
                {
                    this.Invoke(new Action(() => { textBoxResult.Text = String.Format("No response received from SNMP agent. \r\n"); }));
                }
                // Releases the UDP target on the success path. The catch releases it on the
                // failure path if it was created.
                target.Dispose();
            }
            catch (Exception)
            {
                if (target != null) target.Dispose();
                // Any exception, including a bad address, shows the same "no response" text as a
                // missing reply.
                this.Invoke(new Action(() => { textBoxResult.Text = String.Format("No response received from SNMP agent. \r\n"); }));
            }
        }

        /// <summary>
        /// Loops forever, checking start_snmp every 100 ms. The flag is cleared only after
        /// SnmpTestFunc returns. A click during a running test sees the flag still true and leaves
        /// it alone, and the reset then clears it, so such clicks do not queue a second test.
        /// </summary>
        private void SnmpTestThread()
        {
            while (true)
            {
                Thread.Sleep(100);
                if (start_snmp == true)
                {
                    this.SnmpTestFunc();
                    start_snmp = false;
                }
            }
        }

        /// <summary>
        /// Gated request: it stores the FS MOS connect function code and raises FsMosCloseFlag.
        /// </summary>
        private void buttonFsClose_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_FSMosConn;
                FsMosCloseFlag = true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

        /// <summary>
        /// Gated request: it stores the FS MOS disconnect function code and raises FsMosBreakFlag.
        /// </summary>
        private void buttonFsBreak_Click(object sender, EventArgs e)
        {
            if (checkBoxSecret.Checked)
            {
                time1_enable = false;
                func_code = Func_FSMosDisconn;
                FsMosBreakFlag=true;
            }
            else
            {
                MessageBox.Show(GetControlName("请输入正确的验证码"));
            }
        }

     

        private void checkBoxDot_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On each tick the display is refreshed first, then the device-address scan runs.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
                Display_UI_UP();
                ScanDeviceAddr();

        }

        private void groupBox39_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requests an inverter-type read through brd.Read_Inverter and reg_step OP_F_4.
        /// buttonRs485InvertR_Click and buttonCanInverterR_Click do exactly the same.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            brd.Read_Inverter = true;
            reg_step = OP_SEND.OP_F_4;
            this.Invoke(new Action(() =>
            {
                richTextBox3.AppendText("read inverter type\r\n");
            }));
        }

        /// <summary>
        /// Requests an inverter write with inv_select_type 0. The RS485 and CAN write buttons
        /// differ only by using 1 and 2.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            inver_write_flag = true; reg_step = OP_SEND.OP_F_5; inv_select_type = 0;
        }

        /// <summary>
        /// Inverter write request with inv_select_type 1.
        /// </summary>
        private void buttonRs485InvertW_Click(object sender, EventArgs e)
        {
            inver_write_flag = true; reg_step = OP_SEND.OP_F_5; inv_select_type = 1;
        }

        /// <summary>
        /// Same read request as button6_Click.
        /// </summary>
        private void buttonRs485InvertR_Click(object sender, EventArgs e)
        {
            brd.Read_Inverter = true;
            reg_step = OP_SEND.OP_F_4;
            this.Invoke(new Action(() =>
            {
                richTextBox3.AppendText("read inverter type\r\n");
            }));
        }


        /// <summary>
        /// Same read request as button6_Click.
        /// </summary>
        private void buttonCanInverterR_Click(object sender, EventArgs e)
        {
            brd.Read_Inverter = true;
            reg_step = OP_SEND.OP_F_4;
            this.Invoke(new Action(() =>
            {
                richTextBox3.AppendText("read inverter type\r\n");
            }));
        }

        /// <summary>
        /// Inverter write request with inv_select_type 2.
        /// </summary>
        private void buttonCanInvertW_Click(object sender, EventArgs e)
        {
            inver_write_flag = true; reg_step = OP_SEND.OP_F_5; inv_select_type = 2;
        }





    }
}
