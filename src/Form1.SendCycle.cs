/*
 * Runs one step per call of a repeating serial poll-and-command cycle with a device, and keeps the
 * current step in reg_step. A cycle reads fixed register blocks first. It then handles optional
 * network and inverter reads and writes, a parameter read and checkbox-selected threshold writes
 * gated by brd.read_param_flag and brd.write_reg_flag, flag-requested calibration writes, and
 * output-switch commands. It ends by downloading fault records, whose replies are checked by hand
 * with a CRC. Request flags set outside this method are cleared here once handled. Any step
 * without its own case sends the cycle back to the first read and clears the two brd gates.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using SnmpSharpNet;

namespace EvdaNex
{
    public partial class Form1 : Form
    {

        #region UART_Send_Data_Thread

        /// <summary>
        /// Each call runs exactly one case of the switch and returns, so the caller must call it
        /// repeatedly for the cycle to progress. A case either leaves reg_step alone, which repeats
        /// the same operation on the next call, or sets it to the following step. The calling
        /// thread is blocked for every Thread.Sleep, for the reply wait in the record steps and for
        /// any message box shown from a catch block.
        /// </summary>
        private void SerialportSendData()
        {
            // reg_step1 holds the step seen at the start of the previous call. timk counts
            // consecutive calls that began on the same step. It goes back to 0 when the step has
            // changed, and also on the tenth such call, so it stays between 0 and 9.
            if (reg_step1 == reg_step)
            {
                timk++;
                if (timk == 10)
                {
                    timk = 0;
                    reg_step1 = OP_SEND.OP_A_2;
                }
            }
            else
                timk = 0;

            // This runs after the comparison, so on the next call reg_step1 holds the step this
            // call started on, not the step the switch moves to.
            reg_step1 = reg_step;

            // The steps run in the order of the cases below, and each names its successor
            // explicitly. The one exception is the unticked path of OP_Y, which adds one to the
            // enum value.
            switch (reg_step)
            {
                // This is the first step of every cycle, entered from the default branch. A failed
                // read leaves reg_step unchanged, so the same read runs again on the next call
                // after the 500 ms back-off. No retry limit applies here.
                case OP_SEND.OP_A_2:
                    {
                        try
                        {
                            if (ReadReg(0, 16) == true)    //读取基本信息，16个寄存器起始寄存器0
                            {
                                err_count = 0;                     //设置消息重发

                                Basic_info_dis_flag = true;        //设置显示标识

                                Thread.Sleep(300);                //delay 300ms,等待接收数据处理完成

                                reg_step = OP_SEND.OP_A_3;        //进入下一步
                            }
                            else
                            {
                                Thread.Sleep(500);                //发送失败，延时500ms
                            }
                        }
                        catch (Exception e)
                        {
                            // The dialog blocks this thread until it is dismissed. reg_step is not
                            // changed, so the same read is attempted again on the next call.
                            MessageBox.Show(e.ToString());
                        }
                    }
                    break;

                // Reads the single register 33, the total current.
                case OP_SEND.OP_A_3:
                    {
                        try
                        {
                            if (ReadReg(33, 1) == true)            //读取基本信息，1个寄存器
                            {
                                err_count = 0;                    //设置消息重发

                                Basic_info_dis_flag = true;        //设置显示标识

                                Thread.Sleep(300);                    //delay 300m,等待接收数据处理完成

                                // Success leads to OP_D. A failure keeps this step and retries on
                                // the next call, as in OP_A_2.
                                reg_step = OP_SEND.OP_D;        //进入下一步
                            }
                            else
                            {
                                Thread.Sleep(500);                //发送失败，延时500ms
                            }
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString());
                        }
                    }
                    break;

                // From OP_D on, the fixed reads have no try/catch. An exception thrown by ReadReg
                // here leaves this method and reaches the caller, with reg_step still on the
                // failing step.
                case OP_SEND.OP_D:
                    if (ReadReg(40, 16) == true)    //读取基本信息，16个寄存器起始寄存器40
                    {
                        err_count = 0;                    //设置消息重发

                        Basic_info_dis_flag = true;        //设置显示标识

                        Thread.Sleep(300);                //delay 300ms,等待接收数据处理完成

                        // Each fixed read moves on only after success. A device that never answers
                        // one block therefore keeps the cycle on that block, alternating the read
                        // with a 500 ms pause.
                        reg_step = OP_SEND.OP_E;        //进入下一步
                    }
                    else
                    {
                        Thread.Sleep(500);                //发送失败，延时500ms
                    }
                    break;

                case OP_SEND.OP_E:
                    // This reads the four registers from 120. Like the other fixed reads, it
                    // resets err_count only when the read succeeds.
                    if (ReadReg(120, 4) == true)    //读取基本信息，4个寄存器起始寄存器120
                    {
                        err_count = 0;                    //设置消息重发

                        Basic_info_dis_flag = true;        //设置显示标识

                        Thread.Sleep(300);                //delay 300ms,等待接收数据处理完成

                        reg_step = OP_SEND.OP_E_1;        //进入下一步
                    }
                    else
                    {
                        Thread.Sleep(500);                //发送失败，延时500ms
                    }
                    break;

                case OP_SEND.OP_E_1:
                    // The blocks are not read in address order. Registers 155 and 156 are read
                    // here, before the block from 145 that OP_F reads next, and each block is a
                    // separate request.
                    if (ReadReg(155, 2) == true)    //读取基本信息，2个寄存器起始寄存器155
                    {
                        err_count = 0;                    //设置消息重发

                        Basic_info_dis_flag = true;        //设置显示标识

                        Thread.Sleep(300);                //delay 300ms,等待接收数据处理完成

                        reg_step = OP_SEND.OP_F;        //进入下一步
                    }
                    else
                    {
                        Thread.Sleep(500);                //发送失败，延时500ms
                    }
                    break;

                case OP_SEND.OP_F:
                    // OP_F and OP_F_1 wait longer than the earlier reads: 500 ms after success and
                    // 1000 ms after a failure, instead of 300 and 500 ms.
                    if (ReadReg(145, 10) == true)    //读取基本信息，10个寄存器起始寄存器145
                    {
                        err_count = 0;                    //设置消息重发

                        Basic_info_dis_flag = true;        //设置显示标识

                        Thread.Sleep(500);                //delay 500ms,等待接收数据处理完成

                        reg_step = OP_SEND.OP_F_1;        //进入下一步
                    }
                    else
                    {
                        Thread.Sleep(1000);                //发送失败，延时1000ms
                    }
                    break;

                case OP_SEND.OP_F_1:
                    // Registers 239 to 244 are read here on every cycle. OP_J reads them again
                    // when a parameter read has been requested.
                    if (ReadReg(239, 6) == true)
                    {
                        err_count = 0;
                        Basic_info_dis_flag = true;

                        Thread.Sleep(500);

                        reg_step = OP_SEND.OP_F_2;
                    }
                    else
                    {
                        Thread.Sleep(1000);                //发送失败，延时1000ms
                    }

                    break;

                case OP_SEND.OP_F_2:
                    // The network read is one-shot. Snmp_Param_flag is cleared after a single
                    // attempt whether or not the read worked, so a failed read is not retried
                    // until the flag is set again.
                    if (Snmp_Param_flag == true)
                    {

                        // Reads the 11 network registers from 20: MAC, IP, subnet, gateway and
                        // DNS.
                        if (ReadReg(20, 11) == true)
                        {
                            err_count = 0;
                            // Success raises Snmp_dis_flag rather than Basic_info_dis_flag and is
                            // reported in richTextBox3. A failure leaves no message.
                            Snmp_dis_flag = true;

                            richTextBox3.AppendText("ok\r\n");
                            Thread.Sleep(300);
                        }
                        else
                        {
                            Thread.Sleep(1000);                //发送失败，延时1000ms
                        }

                        Snmp_Param_flag = false;
                    }
                    else
                    {

                    }
                    // OP_F_3 follows every time, whether a network read was requested, succeeded
                    // or failed.
                    reg_step = OP_SEND.OP_F_3;
                    break;

                case OP_SEND.OP_F_3:
                    // A requested network write is retried on later calls until it succeeds or
                    // fails five times, and write_t counts the failures. write_t is shared by all
                    // write steps and by the record reads. Every write step clears it on success
                    // and on its fifth failure.
                    if (Snmp_write_flag == true)
                    {
                        Thread.Sleep(300);
                        // WriteRegOperateExtern1 receives the data source, a display label found
                        // through GetControlName, and start register 20, the same start as the
                        // network read in OP_F_2.
                        if (WriteRegOperateExtern1(WriteRegIp, GetControlName("写入IP参数"), 20) == true)
                        {
                            reg_step = OP_SEND.OP_F_4;
                            write_t = 0;
                            Snmp_write_flag = false;
                        }
                        else
                        {
                            write_t++;
                            // Worked case: failures on five successive calls take write_t from 1
                            // to 5. The fifth failure gives up, resets write_t, writes Timeout to
                            // richTextBox3 and clears Snmp_write_flag, so the write is not sent
                            // again.
                            if (write_t == 5)
                            {
                                reg_step = OP_SEND.OP_F_4;

                                write_t = 0;
                                richTextBox3.AppendText("Timeout\r\n");
                                Snmp_write_flag = false;
                            }
                        }
                    }
                    else
                    {
                        // With no write requested, this step costs one call and no delay.
                        reg_step = OP_SEND.OP_F_4;
                    }

                    break;


                case OP_SEND.OP_F_4:
                    // The inverter read is tried once per cycle while brd.Read_Inverter is set. A
                    // failure moves on without clearing the flag, so the read is repeated in the
                    // next cycle and does not hold up this one.
                    if (brd.Read_Inverter == true)
                    {
                        if (ReadReg(32, 1) == true)
                        {
                            err_count = 0;
                            Inver_dis_flag = true;
                            // Clearing the flag after success makes the inverter read a single
                            // request. Success is also reported in richTextBox3.
                            brd.Read_Inverter = false;
                            Thread.Sleep(500);
                            reg_step = OP_SEND.OP_F_5;

                            richTextBox3.AppendText("ok\r\n");

                        }
                        else
                            reg_step = OP_SEND.OP_F_5;
                    }
                    else
                        reg_step = OP_SEND.OP_F_5;



                    break;
                case OP_SEND.OP_F_5:

                    // This uses the same five-failure pattern as OP_F_3, writing at register 32,
                    // the register OP_F_4 reads. The label is a fixed string instead of a
                    // GetControlName lookup, and timeouts also go to richTextBox3.
                    if (inver_write_flag == true)
                    {
                        Thread.Sleep(300);


                        if (WriteRegOperateExtern1(WriteRegInv, "write inverter type", 32) == true)
                        {
                            reg_step = OP_SEND.OP_G;

                            write_t = 0;

                            inver_write_flag = false;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {

                                reg_step = OP_SEND.OP_G;

                                write_t = 0;

                                richTextBox3.AppendText("Timeout\r\n");
                                inver_write_flag = false;
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_G;
                    }

                    break;


                case OP_SEND.OP_G:
                    // OP_G to OP_K_2 form the parameter read, which runs only while
                    // brd.read_param_flag is set. The default branch clears that flag at the end
                    // of the cycle, so these reads are not repeated in later cycles unless the
                    // flag is set again.
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // This reads registers 160 to 174. A failed read keeps reg_step here and
                        // retries on the next call with no limit. Only a success resets vtimeout
                        // in this step.
                        if (ReadReg(160, 15) == true)
                        {
                            reg_step = OP_SEND.OP_G_1;

                            vtimeout = 0;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        // Without a parameter request, each step of the chain passes straight on
                        // in one call with no delay.
                        reg_step = OP_SEND.OP_G_1;
                    }
                    break;
                case OP_SEND.OP_G_1:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // With OP_G, OP_H and OP_H_1, this covers registers 160 to 214 without
                        // gaps, in blocks of 15, 15, 15 and 10 starting at 160, 175, 190 and 205.
                        if (ReadReg(175, 15) == true)
                        {
                            reg_step = OP_SEND.OP_H;

                            vtimeout = 0;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_H;
                    }
                    break;
                case OP_SEND.OP_H:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        if (ReadReg(190, 15) == true)
                        {
                            reg_step = OP_SEND.OP_H_1;

                            vtimeout = 0;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_H_1;
                    }
                    break;
                case OP_SEND.OP_H_1:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // This reads 205 to 214, the end of the 160 to 214 range. The threshold
                        // writes later in the cycle start inside this range.
                        if (ReadReg(205, 10) == true)
                        {
                            reg_step = OP_SEND.OP_I;

                            vtimeout = 0;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_I;
                    }
                    break;
                case OP_SEND.OP_I:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // This reads registers 223 to 238, and from here Basic_param_dis_flag is
                        // raised on success. This step and the ones after it also reset vtimeout
                        // when no parameter read is requested, which OP_G to OP_H_1 do not.
                        if (ReadReg(223, 16) == true)
                        {
                            Basic_param_dis_flag = true;

                            reg_step = OP_SEND.OP_J;

                            vtimeout = 0;
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_J;
                        vtimeout = 0;
                    }

                    break;

                case OP_SEND.OP_J:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // This re-reads 239 to 244, the block OP_F_1 reads on every cycle. As in
                        // the steps before, a failure keeps the step with no retry limit.
                        if (ReadReg(239, 6) == true)
                        {
                            reg_step = OP_SEND.OP_K;
                            Basic_param_dis_flag = true;

                            vtimeout = 0;
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_K;
                        vtimeout = 0;
                    }

                    break;

                case OP_SEND.OP_K:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        // Registers 290 to 304 are read here, 305 to 319 in OP_K_1, and the
                        // separate block 283 to 286 in OP_K_2.
                        if (ReadReg(290, 15) == true)
                        {
                            Basic_param_dis_flag = true;

                            reg_step = OP_SEND.OP_K_1;

                            vtimeout = 0;
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_K_1;
                        vtimeout = 0;
                    }
                    break;

                case OP_SEND.OP_K_1:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        if (ReadReg(305, 15) == true)
                        {
                            Basic_param_dis_flag = true;
                            // OP_K_1 and OP_K_2 report success in richTextBox, the same box the
                            // threshold writes use for timeouts, rather than richTextBox3.
                            richTextBox.AppendText("ok\r\n");

                            reg_step = OP_SEND.OP_K_2;

                            vtimeout = 0;
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_K_2;
                        vtimeout = 0;
                    }

                    break;

                case OP_SEND.OP_K_2:
                    if (brd.read_param_flag == true)
                    {
                        Thread.Sleep(300);
                        if (ReadReg(283, 4) == true)
                        {
                            Basic_param_dis_flag = true;
                            richTextBox.AppendText("ok\r\n");
                            reg_step = OP_SEND.OP_L;

                            vtimeout = 0;
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_L;
                        vtimeout = 0;
                    }

                    break;


                case OP_SEND.OP_L:
                    // OP_L to OP_Z are the threshold writes. Each is sent only when its checkbox
                    // is ticked and brd.write_reg_flag is set. Each step moves on after success,
                    // after the fifth failure, or at once when the write is not selected.
                    if (checkBoxPov.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(500);
                        // WriteRegOperate receives the data source, a label from GetControlName
                        // and the start register. The starts in these steps are 160, 164, 168,
                        // 172, 176, 179, then 184 to 202 in steps of 3, then 283, 205 and 209. All
                        // of them lie inside blocks the parameter read fetches.
                        if (WriteRegOperate(WriteRegPov, GetControlName("总压过压标定"), 160) == true)
                        {
                            reg_step = OP_SEND.OP_M;

                            write_t = 0;

                            // Only this first threshold write resets vtimeout on success, and it
                            // waits 500 ms rather than 300 ms before sending.
                            vtimeout = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_M;

                                write_t = 0;

                                // Threshold-write timeouts are logged in richTextBox, not in
                                // richTextBox3 or richTextBox1.
                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        // An unticked box or a clear brd.write_reg_flag skips the write without
                        // any delay, and write_t is left as it is.
                        reg_step = OP_SEND.OP_M;
                    }

                    break;


                case OP_SEND.OP_M:
                    if (checkBoxCov.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // Start register 164 follows the 160 used by OP_L. The first four
                        // threshold writes are four registers apart.
                        if (WriteRegOperate(WriteRegCov, GetControlName("单体过压标定"), 164) == true)
                        {
                            reg_step = OP_SEND.OP_N;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_N;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_N;
                    }

                    break;


                case OP_SEND.OP_N:
                    if (checkBoxPuv.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegPuv, GetControlName("总压欠压标定"), 168) == true)
                        {
                            reg_step = OP_SEND.OP_O;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_O;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_O;
                    }

                    break;


                case OP_SEND.OP_O:
                    if (checkBoxCuvAlarm.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // Register 172 is the last of the four-apart starts: 160, 164, 168 and
                        // 172.
                        if (WriteRegOperate(WriteRegCuv, GetControlName("单体欠压标定"), 172) == true)
                        {
                            reg_step = OP_SEND.OP_P;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_P;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_P;
                    }

                    break;


                case OP_SEND.OP_P:
                    if (checkBoxCoc.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // The next two writes start at 176 and 179, three registers apart, unlike
                        // the four-register spacing before them.
                        if (WriteRegOperate(WriteRegCoc, GetControlName("充电过流标定"), 176) == true)
                        {
                            reg_step = OP_SEND.OP_Q;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_Q;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_Q;
                    }

                    break;


                case OP_SEND.OP_Q:
                    if (checkBoxDoc.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegDoc, GetControlName("放电过流标定"), 179) == true)
                        {
                            reg_step = OP_SEND.OP_R;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_R;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_R;
                    }

                    break;


                case OP_SEND.OP_R:
                    if (checkBoxCot.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // From 184 to 202 the write starts are three registers apart: 184, 187,
                        // 190, 193, 196, 199 and 202.
                        if (WriteRegOperate(WriteRegCot, GetControlName("充电过温标定"), 184) == true)
                        {
                            reg_step = OP_SEND.OP_S;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_S;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_S;
                    }

                    break;

                case OP_SEND.OP_S:
                    if (checkBoxDot.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegDot, GetControlName("放电过温标定"), 187) == true)
                        {
                            reg_step = OP_SEND.OP_T;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_T;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_T;
                    }

                    break;

                case OP_SEND.OP_T:
                    if (checkBoxCut.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegCut, GetControlName("充电低温标定"), 190) == true)
                        {
                            reg_step = OP_SEND.OP_U;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_U;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_U;
                    }

                    break;


                case OP_SEND.OP_U:
                    if (checkBoxDut.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // Register 193 sits in the 190 to 204 block read by OP_H. The next two
                        // steps continue at 196 and 199.
                        if (WriteRegOperate(WriteRegDut, GetControlName("放电低温标定"), 193) == true)
                        {
                            reg_step = OP_SEND.OP_V;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_V;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_V;
                    }

                    break;

                case OP_SEND.OP_V:
                    if (checkBoxMot.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegMot, GetControlName("MOS高温标定"), 196) == true)
                        {
                            reg_step = OP_SEND.OP_W;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_W;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_W;
                    }

                    break;


                case OP_SEND.OP_W:
                    if (checkBoxEot.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegEot, GetControlName("环境高温标定"), 199) == true)
                        {
                            reg_step = OP_SEND.OP_X;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_X;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_X;
                    }

                    break;


                case OP_SEND.OP_X:
                    if (checkBoxEut.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // Register 202 is the last of the three-apart starts. The next step jumps
                        // to register 283.
                        if (WriteRegOperate(WriteRegEut, GetControlName("环境低温标定"), 202) == true)
                        {
                            reg_step = OP_SEND.OP_X_1;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_X_1;
                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_X_1;
                    }

                    break;

                case OP_SEND.OP_X_1:
                    if (checkBoxPnOtCK.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // This write uses a fixed label and register 283, which lies in the 283 to
                        // 286 block read by OP_K_2.
                        if (WriteRegOperate(WriteRegPot, "PN OT Calibrate", 283) == true)
                        {
                            reg_step = OP_SEND.OP_Y;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_Y;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_Y;
                    }
                    break;

                case OP_SEND.OP_Y:
                    if (checkBoxBalOpen.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        // Start 205 here and 209 in OP_Z both fall in the 205 to 214 block read by
                        // OP_H_1.
                        if (WriteRegOperate(WriteRegBalVolt, GetControlName("均衡开启电压标定"), 205) == true)
                        {
                            reg_step = OP_SEND.OP_Z;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_Z;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        // This advances by enum value, so it reaches OP_Z only while OP_Z is the
                        // member directly after OP_Y. Every other step names its successor.
                        reg_step += 1;
                    }

                    break;

                case OP_SEND.OP_Z:
                    if (checkBoxCellSleepVolt.Checked && brd.write_reg_flag)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperate(WriteRegCellSleepVolt, GetControlName("系统休眠电压标定"), 209) == true)
                        {
                            reg_step = OP_SEND.OP_AA;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                reg_step = OP_SEND.OP_AA;

                                write_t = 0;

                                richTextBox.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        // After the last threshold write, the flag-driven calibration writes
                        // follow. They do not depend on brd.write_reg_flag.
                        reg_step = OP_SEND.OP_AA;
                    }


                    break;


                case OP_SEND.OP_AA:
                    // OP_AA to OP_KK serve one-shot calibration requests. On success or the fifth
                    // failure the flag is cleared but reg_step is kept, so the next call finds the
                    // flag clear and only then moves on. Each request therefore costs one extra
                    // call. These writes run in any cycle while requested, with no brd gate.
                    if (write_cap_flag == true)
                    {
                        Thread.Sleep(300);
                        // This writes register 6. The later requests use 215, then 223 to 230 one
                        // register apart, then 239.
                        if (WriteRegOperateExtern(WriteRegCap, GetControlName("容量标定"), 6) == true)
                        {
                            write_cap_flag = false;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_cap_flag = false;
                                // Calibration and output-command timeouts are logged in
                                // richTextBox1.
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_BB;
                    }

                    break;



                case OP_SEND.OP_BB:
                    if (write_soc_flag == true)
                    {
                        Thread.Sleep(300);
                        // The SOC request writes register 215, which lies between the 205 to 214
                        // and 223 to 238 parameter blocks.
                        if (WriteRegOperateExtern(WriteRegSoc, GetControlName("SOC标定"), 215) == true)
                        {
                            write_soc_flag = false;

                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_soc_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_CC;
                    }

                    break;



                case OP_SEND.OP_CC:
                    if (write_AfeIZ_flag == true)
                    {
                        Thread.Sleep(300);
                        // Registers 223 to 230 are written by one request each, in step order from
                        // OP_CC to OP_JJ. Several pending requests are therefore sent in that
                        // fixed order within one cycle, however they were raised.
                        if (WriteRegOperateExtern(WriteRegAfezi, GetControlName("AFE电流零点标定"), 223) == true)
                        {
                            write_t = 0;
                            write_AfeIZ_flag = false;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_AfeIZ_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_DD;
                    }

                    break;





                case OP_SEND.OP_DD:
                    if (write_AFECZ_flag == true)
                    {
                        Thread.Sleep(300);
                        // This writes register 224. The negative-current write follows at 225 in
                        // OP_EE.
                        if (WriteRegOperateExtern(WriteRegAfePosCurrent, GetControlName("AFE充电电流标定"), 224) == true)
                        {
                            write_AFECZ_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_AFECZ_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_EE;
                    }

                    break;





                case OP_SEND.OP_EE:
                    if (write_AfeDCZ_flag == true)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperateExtern(WriteRegAfeNecCurrent, GetControlName("AFE放电电流标定"), 225) == true)
                        {
                            write_AfeDCZ_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_AfeDCZ_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_FF;
                    }

                    break;



                case OP_SEND.OP_FF:
                    if (write_MCUIZ_flag == true)
                    {
                        Thread.Sleep(300);
                        // The MCU current writes use 226, 227 and 228, directly after the AFE
                        // writes at 223 to 225.
                        if (WriteRegOperateExtern(WriteRegMcuZI, GetControlName("MCU电流零点标定"), 226) == true)
                        {
                            write_MCUIZ_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_MCUIZ_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_GG;
                    }

                    break;






                case OP_SEND.OP_GG:
                    if (write_MCUCI_flag == true)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperateExtern(WriteRegMcuPI, GetControlName("MCU充电电流标定"), 227) == true)
                        {
                            write_MCUCI_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_MCUCI_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_HH;
                    }

                    break;






                case OP_SEND.OP_HH:
                    if (write_MCUDI_flag == true)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperateExtern(WriteRegMcuNI, GetControlName("MCU放电电流标定"), 228) == true)
                        {
                            write_MCUDI_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_MCUDI_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_II;
                    }

                    break;




                case OP_SEND.OP_II:
                    if (write_V1C_flag == true)
                    {
                        Thread.Sleep(300);
                        // The two voltage requests write WriteRegVoltZero at 229 and WriteRegVolt
                        // at 230 in consecutive steps.
                        if (WriteRegOperateExtern(WriteRegVoltZero, GetControlName("总压1标定"), 229) == true)
                        {
                            write_V1C_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_V1C_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_JJ;
                    }

                    break;



                case OP_SEND.OP_JJ:
                    if (write_V2C_flag == true)
                    {
                        Thread.Sleep(300);
                        if (WriteRegOperateExtern(WriteRegVolt, GetControlName("总压2标定"), 230) == true)
                        {
                            write_V2C_flag = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                write_V2C_flag = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_KK;
                    }

                    break;




                case OP_SEND.OP_KK:
                    if (rtc_calib == true)
                    {
                        Thread.Sleep(300);
                        // Register 239 is the start of the block read by OP_F_1 and OP_J, so the
                        // next cycle reads it back.
                        if (WriteRegOperateExtern(WriteRegRTC, GetControlName("RTC校准"), 239) == true)
                        {
                            rtc_calib = false;
                            write_t = 0;
                        }
                        else
                        {
                            write_t++;     //写入无应答次数
                            if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                            {
                                write_t = 0;
                                rtc_calib = false;
                                richTextBox1.AppendText("Timeout\r\n");
                            }
                        }
                    }
                    else
                    {
                        reg_step = OP_SEND.OP_LL;
                    }
                    break;


                case OP_SEND.OP_LL:
                    // With the port closed this case does nothing and reg_step stays at OP_LL. The
                    // cycle waits here, with no delay per call, and does not reach the record
                    // steps until the port is open.
                    if (serialPort1.IsOpen)
                    {
                        // This else-if chain handles at most one pending command per call, in
                        // fixed priority from ChgMos to bms_sleep_flag, and the step advances only
                        // once every flag is clear. If the close and break flags for one output
                        // are both set, the close is handled first and the break on a later call.
                        if (ChgMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            // MosColtrol gets the register and a code, 1 for the close flags and 2
                            // for the break flags. WriteRegMosOperate then gets the same label and
                            // register, and its result decides success. Both calls are made again
                            // on every retry.
                            MosColtrol(231, 1, "充电MOS闭合");
                            if (WriteRegMosOperate(GetControlName("充电MOS闭合"), 231) == true)
                            {
                                ChgMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    ChgMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (ChgMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(231, 2, "充电MOS断开");
                            if (WriteRegMosOperate(GetControlName("充电MOS断开"), 231) == true)
                            {
                                ChgMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    ChgMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DsgMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            // The discharge pair uses register 232, after 231 for the charge pair.
                            // Each output has its own register, from 231 to 237.
                            MosColtrol(232, 1, "放电MOS闭合");
                            if (WriteRegMosOperate(GetControlName("放电MOS闭合"), 232) == true)
                            {
                                DsgMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DsgMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DsgMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(232, 2, "放电MOS断开");
                            if (WriteRegMosOperate(GetControlName("放电MOS断开"), 232) == true)
                            {
                                DsgMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DsgMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (PreMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(233, 1, "预充MOS闭合");
                            if (WriteRegMosOperate(GetControlName("预充MOS闭合"), 233) == true)
                            {
                                PreMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    PreMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (PreMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(233, 2, "预充MOS断开");
                            if (WriteRegMosOperate(GetControlName("预充MOS断开"), 233) == true)
                            {
                                PreMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    PreMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (FanMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            // The FanMos flags drive register 234, while the FsMos flags further
                            // down drive register 287.
                            MosColtrol(234, 1, "加热MOS闭合");
                            if (WriteRegMosOperate(GetControlName("加热MOS闭合"), 234) == true)
                            {
                                FanMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    FanMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (FanMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(234, 2, "加热MOS断开");
                            if (WriteRegMosOperate(GetControlName("加热MOS断开"), 234) == true)
                            {
                                FanMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    FanMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (LimitMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(235, 1, "限流MOS闭合");
                            if (WriteRegMosOperate(GetControlName("限流MOS闭合"), 235) == true)
                            {
                                LimitMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    LimitMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (LimitMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(235, 2, "限流MOS断开");
                            if (WriteRegMosOperate(GetControlName("限流MOS断开"), 235) == true)
                            {


                                LimitMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    LimitMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DryContact1CloseFlag == true)
                        {
                            Thread.Sleep(300);
                            // The two dry-contact outputs use registers 236 and 237 with the same
                            // close and break codes as the switch outputs.
                            MosColtrol(236, 1, "干接点1闭合");
                            if (WriteRegMosOperate(GetControlName("干接点1闭合"), 236) == true)
                            {
                                DryContact1CloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DryContact1CloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DryContact1BreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(236, 2, "干接点1断开");
                            if (WriteRegMosOperate(GetControlName("干接点1断开"), 236) == true)
                            {
                                DryContact1BreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DryContact1BreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DryContact2CloseFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(237, 1, "干接点2闭合");
                            if (WriteRegMosOperate(GetControlName("干接点2闭合"), 237) == true)
                            {
                                DryContact2CloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DryContact2CloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (DryContact2BreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(237, 2, "干接点2断开");
                            if (WriteRegMosOperate(GetControlName("干接点2断开"), 237) == true)
                            {
                                DryContact2BreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    DryContact2BreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (FsMosCloseFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(287, 1, "风扇MOS闭合");
                            if (WriteRegMosOperate(GetControlName("风扇MOS闭合"), 287) == true)
                            {
                                FsMosCloseFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    FsMosCloseFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (FsMosBreakFlag == true)
                        {
                            Thread.Sleep(300);
                            MosColtrol(287, 2, "风扇MOS断开");
                            if (WriteRegMosOperate(GetControlName("风扇MOS断开"), 287) == true)
                            {
                                FsMosBreakFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    FsMosBreakFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (PcCanceMosFlag == true)
                        {
                            Thread.Sleep(300);
                            // The cancel command sends code 2 to register 238 and has no matching
                            // close flag.
                            MosColtrol(238, 2, "取消上位机MOS控制");
                            if (WriteRegMosOperate(GetControlName("取消上位机MOS控制"), 238) == true)
                            {

                                PcCanceMosFlag = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    PcCanceMosFlag = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (restore_default_param == true)
                        {
                            Thread.Sleep(300);
                            // Restore uses WriteRegOperate at register 245, not the MOS command
                            // path, with the same five-failure rule.
                            if (WriteRegOperate(WriteRegRestore, GetControlName("恢复默认参数"), 245) == true)
                            {
                                restore_default_param = false;

                                write_t = 0;
                            }
                            else
                            {
                                write_t++;     //写入无应答次数
                                if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                {

                                    write_t = 0;
                                    restore_default_param = false;
                                    richTextBox1.AppendText("Timeout\r\n");
                                }
                            }
                        }
                        else if (bms_sleep_flag == true)
                        {
                            Thread.Sleep(300);
                            // An exception from the sleep command is shown and the command is
                            // dropped, as after five failures.
                            try
                            {
                                if (WriteRegOperateExtern(WriteRegSleep, GetControlName("进入休眠"), 280) == true)
                                {
                                    bms_sleep_flag = false;
                                    write_t = 0;
                                }
                                else
                                {
                                    // A fifth failure of the sleep command drops it without
                                    // logging Timeout, unlike the other commands.
                                    write_t++;     //写入无应答次数
                                    if (write_t == 5)    //没有接收到1次应答，跳到下一次写操作
                                    {
                                        write_t = 0;
                                        bms_sleep_flag = false;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                write_t = 0;
                                bms_sleep_flag = false;
                                System.Windows.Forms.MessageBox.Show(ex.ToString());
                            }

                        }
                        else
                        {
                            // The record steps are reached only when no output, restore or sleep
                            // request is pending.
                            reg_step = OP_SEND.OP_MM;
                        }
                    }
                    break;

                case OP_SEND.OP_MM:
                    // OP_MM makes one attempt per cycle to read the record count and always passes
                    // on to OP_NN. A timeout leaves read_record set for another try in the next
                    // cycle until write_t reaches 3. A reply that fails the checks also leaves
                    // read_record set.
                    if (read_record == true)
                    {
                        Thread.Sleep(300);
                        if (serialPort1.IsOpen)
                        {
                            // This path sends with ReadRegData instead of ReadReg and checks the
                            // reply by hand from Series_Recv_Data and Series_Recv_len. The wait
                            // loop below expects Series_Recv_len to change while it waits.
                            ReadRegData((byte)bms_addr, 246, 1);   //读取记录条数，1个寄存器起始寄存器246
                            // Resetting the length and the first 200 buffer bytes lets the wait
                            // below recognise a new reply by Series_Recv_len becoming non-zero.
                            Series_Recv_len = 0;
                            for (int k = 0; k < 200; k++)
                                Series_Recv_Data[k] = 0;

                            int count = 0;//计数器，倘若阻塞则超时
                            // This polls every 10 ms for up to 200 rounds, roughly two seconds. A
                            // count of 200 afterwards is treated as no reply.
                            while (Series_Recv_len == 0)
                            {
                                Thread.Sleep(10);
                                count++;
                                if (count == 200)
                                    break;
                            }

                            if (count == 200)   //超时未收到数据，重试3遍
                            {
                                write_t++;
                                // The third timeout abandons the count request and clears write_t.
                                if (write_t >= 3)
                                {
                                    read_record = false;
                                    reg_step = OP_SEND.OP_A;


                                    write_t = 0;
                                }
                            }
                            else
                            {

                                // The reply must start with the device address bms_addr and
                                // function code 0x03. A reply from another address or with another
                                // function is ignored, and read_record stays set.
                                if (Series_Recv_Data[0] == bms_addr && Series_Recv_Data[1] == 0x03)   //从机地址，功能码
                                {
                                    ushort crc16_r1, crc16_r2;

                                    // A count reply is 7 bytes: address, function, byte count and
                                    // two data bytes, then the CRC with its low byte at index 5
                                    // and high byte at index 6. The CRC is compared with CAL_CRC16
                                    // computed over the first five bytes.
                                    crc16_r1 = (ushort)(Series_Recv_Data[5] | Series_Recv_Data[6] << 8);  //CRC校验
                                    crc16_r2 = PublicClassFunc.CAL_CRC16(Series_Recv_Data, 5);

                                    if (crc16_r1 == crc16_r2)
                                    {
                                        // The count is big-endian in bytes 3 and 4. For example,
                                        // 0x00 and 0x0C give 12 records for OP_NN to fetch.
                                        record_length = Series_Recv_Data[3] << 8 | Series_Recv_Data[4];

                                        read_record = false;



                                        // Invoke runs the label update on the thread that owns the
                                        // form and waits for it to finish.
                                        this.Invoke(new Action(() =>
                                        {
                                            label130.Text = record_length.ToString();
                                        }));
                                    }

                                    // write_t is cleared for any reply from the right address with
                                    // function 0x03, including one whose CRC does not match.
                                    write_t = 0;
                                }
                            }
                        }
                    }


                    // Every path through OP_MM ends here, so the next call always runs OP_NN.
                    reg_step = OP_SEND.OP_NN;
                    break;


                case OP_SEND.OP_NN:
                    // OP_NN fetches one record per call while record_length is positive and stays
                    // on this step until the count reaches zero. Each accepted record lowers the
                    // count by one and updates label130.
                    if (record_length > 0)
                    {
                        Thread.Sleep(300);
                        if (serialPort1.IsOpen)
                        {
                            // One record is 20 registers from 247. The reply is read up to byte
                            // 44.
                            ReadRegData((byte)bms_addr, 247, 20);   //读取一条故障记录，起始寄存器247
                            Series_Recv_len = 0;
                            for (int k = 0; k < 200; k++)
                                Series_Recv_Data[k] = 0;

                            int count = 0;//计数器，倘若阻塞则超时
                            while (Series_Recv_len == 0)
                            {
                                Thread.Sleep(10);
                                count++;
                                if (count == 200)
                                    break;
                            }

                            // The timeout handling matches OP_MM and uses the same shared write_t
                            // counter, with a limit of three.
                            if (count == 200)   //超时未收到数据，重试3遍
                            {
                                write_t++;
                                if (write_t >= 3)
                                {


                                    read_record = false;
                                    reg_step = OP_SEND.OP_A;


                                    write_t = 0;
                                }
                            }
                            else
                            {

                                ushort crc16_r1, crc16_r2;

                                // A record reply is 45 bytes: 3 header bytes, 40 data bytes for
                                // the 20 registers, then the CRC low byte at index 43 and high
                                // byte at 44, computed over bytes 0 to 42. Address and function
                                // are not checked here. A mismatch changes nothing, so the same
                                // request is sent again on the next call.
                                crc16_r1 = (ushort)(Series_Recv_Data[44] << 8 | Series_Recv_Data[43]);  //CRC校验
                                crc16_r2 = PublicClassFunc.CAL_CRC16(Series_Recv_Data, 43);

                                if (crc16_r1 == crc16_r2)
                                {
                                    FAULT_INFO faulitem = new FAULT_INFO();


                                    // The time stamp is built from bytes 3 to 8 as year-month-day
                                    // hour:minute:second. The year byte has 2000 added, and no
                                    // field is zero-padded, so single-digit values appear as one
                                    // digit.
                                    faulitem.date = (Series_Recv_Data[3] + 2000).ToString()
                                        + "-"
                                        + Series_Recv_Data[4].ToString() + "-" + Series_Recv_Data[5].ToString() + " " + Series_Recv_Data[6].ToString() + ":" + Series_Recv_Data[7].ToString()
                                        + ":" + Series_Recv_Data[8].ToString();

                                    // Bytes 10 and 11 are taken as single-byte values. Byte 9 is
                                    // not used.
                                    faulitem.soc = Series_Recv_Data[10];
                                    faulitem.soh = Series_Recv_Data[11];

                                    // The total voltage is big-endian in tenths: bytes 0x02 and
                                    // 0x1C give 540, stored as 54.0.
                                    faulitem.total_volt = (double)(Series_Recv_Data[12] << 8 | Series_Recv_Data[13]) / 10;  //总电压   

                                    faulitem.current = (double)(Series_Recv_Data[14] << 8 | Series_Recv_Data[15]) / 10;   //电流
                                    // The current is scaled to tenths and then offset by 3000. Raw
                                    // 30150 gives 3015.0 - 3000 = 15.0 and raw 29900 gives -10.0,
                                    // so raw values below 30000 come out negative.
                                    faulitem.current = faulitem.current - 3000;

                                    //----故障状态
                                    faulitem.fault = Series_Recv_Data[18] << 8 | Series_Recv_Data[19];
                                    // The fault word comes from bytes 18 and 19, after the
                                    // switch-state bytes 16 and 17 that are read next. Both are
                                    // big-endian.
                                    faulitem.fault_s = Fault_statu_get(faulitem.fault);

                                    faulitem.switch_statu = (Series_Recv_Data[16] << 8 | Series_Recv_Data[17]);
                                    // switch_statu_get turns the 16-bit switch word into text. The
                                    // raw value is kept beside it.
                                    faulitem.switch_statu_s = switch_statu_get(faulitem.switch_statu);

                                    //----告警状态
                                    faulitem.alarm = Series_Recv_Data[20] << 24 | Series_Recv_Data[21] << 16 | Series_Recv_Data[22] << 8 | Series_Recv_Data[23];
                                    // The alarm and protection words are 32-bit big-endian, from
                                    // bytes 20 to 23 and 24 to 27. Each is turned into text by its
                                    // own decoder.
                                    faulitem.alarm_s = Alarm_Statu_Get(faulitem.alarm);

                                    //----保护状态
                                    faulitem.protect = Series_Recv_Data[24] << 24 | Series_Recv_Data[25] << 16 | Series_Recv_Data[26] << 8 | Series_Recv_Data[27];
                                    faulitem.protect_s = Protect_Statu_Get(faulitem.protect);

                                    //---最大电压，编号
                                    faulitem.max_volt = Series_Recv_Data[28] << 8 | Series_Recv_Data[29];
                                    // The cell-voltage extremes are raw 16-bit values, not scaled
                                    // here, each followed by a one-byte cell number.
                                    faulitem.max_volt_num = Series_Recv_Data[30];

                                    //---最小电压，编号
                                    faulitem.min_volt = Series_Recv_Data[31] << 8 | Series_Recv_Data[32];
                                    faulitem.min_volt_num = Series_Recv_Data[33];

                                    //---最大温度，编号
                                    faulitem.max_temp = Series_Recv_Data[34] - 50;
                                    // Temperatures carry an offset of 50: a byte of 75 means 25
                                    // and a byte of 30 means -20.
                                    faulitem.max_temp_num = Series_Recv_Data[35];

                                    //---最小温度，编号
                                    faulitem.min_temp = Series_Recv_Data[36] - 50;
                                    faulitem.min_temp_num = Series_Recv_Data[37];


                                    // Bytes 38 to 42 are not parsed. The record is handed to
                                    // ListViewFaultDataAdd before the count is lowered.
                                    ListViewFaultDataAdd(faulitem);
                                    record_length--;

                                    this.Invoke(new Action(() =>
                                    {
                                        label130.Text = record_length.ToString();
                                    }));
                                }
                            }
                        }

                    }
                    else
                    {

                        // With no records left, the cycle moves to OP_OO, which has no case of its
                        // own and is handled by default.
                        reg_step = OP_SEND.OP_OO;
                    }
                    break;

                // This branch is reached from OP_OO, from OP_A and from any other value without a
                // case. It restarts the cycle at OP_A_2 and clears brd.read_param_flag and
                // brd.write_reg_flag, so this cycle's parameter reads and threshold writes are not
                // repeated in the next.
                default:
                    reg_step = OP_SEND.OP_A_2;
                    brd.read_param_flag = false;
                    brd.write_reg_flag = false;
                    // The 300 ms pause separates the end of one cycle from the first read of the
                    // next.
                    Thread.Sleep(300);

                    break;
            }
        }
        #endregion
    }
}
