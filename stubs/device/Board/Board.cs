// Stand-in for the 16-cell battery board, a device that is not rebuilt here. It lets the program
// run unchanged: a Modbus RTU slave over the board side of a pseudo-terminal pair (the register map
// that the program reads), the bootloader that takes a firmware download, the "~...\r" frames that
// other packs send in polling mode, and the SNMP v1 agent of the network module.
//
// Board.exe --port PATH [--addr 1] [--polling N] [--snmp-address 127.0.0.1] [--snmp-port 161]
//           [--community YOUR_SNMP_COMMUNITY]        (--snmp-port 0: no agent)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SnmpSharpNet;

static class Board
{
    const string ModelOid = "1.3.6.1.4.1.56789.1.1.1.0";
    const string Model = "BMS16S-100AH";

    static readonly ushort[] regs = new ushort[512];
    static readonly ushort[] cells = new ushort[16];
    static readonly double[] temps = { 25.3, 26.1, 24.8, 25.6 };
    static TimeSpan clockOffset = TimeSpan.Zero;
    static int address = 1;
    static int recordCursor;
    static FileStream output;

    // Firmware download: the pages stored so far and the next page wanted.
    static readonly List<byte[]> pages = new List<byte[]>();

    // Fault records, in the layout OP_NN parses (40 data bytes each).
    static readonly byte[][] records =
    {
        Record(26, 3, 5, 9, 7, 2, 80, 99, 532, -15.0, 0x000E, 0x0001, 1 << 5, 1 << 7, 3350, 3, 3290, 12, 31, 2, 24, 4),
        Record(26, 4, 18, 14, 30, 45, 95, 99, 552, 20.5, 0x000D, 0x0000, 1 << 0, 1 << 0, 3651, 7, 3480, 1, 35, 1, 29, 3),
        Record(26, 6, 1, 22, 5, 10, 12, 98, 481, -3.2, 0x000E, 0x0010, 1 << 13, 0, 3020, 16, 2890, 9, 18, 4, 12, 2),
    };

    static void Main(string[] args)
    {
        string port = null, snmpAddress = "127.0.0.1", community = "YOUR_SNMP_COMMUNITY";
        int polling = 0, snmpPort = 161;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = args[i + 1]; break;
                case "--addr": address = int.Parse(args[i + 1]); break;
                case "--polling": polling = int.Parse(args[i + 1]); break;
                case "--snmp-address": snmpAddress = args[i + 1]; break;
                case "--snmp-port": snmpPort = int.Parse(args[i + 1]); break;
                case "--community": community = args[i + 1]; break;
                default: throw new ArgumentException("unknown option " + args[i]);
            }
        }
        if (port == null)
            throw new ArgumentException("--port PATH is required");

        for (int i = 0; i < 16; i++)
            cells[i] = (ushort)(3280 + i * 37 % 41);
        Restore();
        SetIp(20, new byte[] { 0x00, 0x08, 0xDC, 0x22, 0x33, 0x44, 192, 168, 1, 100, 255, 255, 255, 0, 192, 168, 1, 1, 8, 8, 8, 8 });
        regs[5] = 10000;                            // full capacity 100.00 Ah
        regs[6] = 10000;                            // design capacity 100.00 Ah
        regs[7] = 8;                                // charge time
        regs[8] = 123;                              // cycle count
        regs[9] = 0; regs[10] = 1 << 14;            // warning: VOLTDIFF
        regs[13] = (1 << 2) | (1 << 3);             // status bits 16-31: CHG MOS, DSG MOS (bits 18, 19) on
        regs[32] = 2;                               // inverter type
        regs[35] = 5400;                            // charger voltage
        SetText(290, "V2.7.0");
        SetText(300, Model);
        SetText(310, "PK2026120001");

        output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        if (snmpPort != 0)
            Start(() => SnmpAgent(new IPEndPoint(IPAddress.Parse(snmpAddress), snmpPort), community));
        if (polling > 0)
            Start(() => Polling(polling));
        Serve(new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1));
    }

    static void Start(ThreadStart loop)
    {
        new Thread(loop) { IsBackground = true }.Start();
    }

    static void Send(byte[] frame)
    {
        lock (output)
        {
            output.Write(frame, 0, frame.Length);
            output.Flush();
        }
    }

    /// <summary>Settings (160-212, 283-286) as the board leaves the factory.</summary>
    static void Restore()
    {
        ushort[] settings =
        {
            5760, 5840, 5600, 2000,   3600, 3650, 3450, 2000,   4600, 4480, 4800, 2000,   2900, 2800, 3000, 2000,
            10500, 11000, 2000,   10500, 11000, 2000, 15000, 500,
            105, 110, 100,   110, 115, 105,   52, 50, 55,   40, 30, 35,   140, 150, 130,   110, 120, 105,   40, 30, 35,
            3400, 30, 5760, 200,   3000, 72, 300, 10,
        };
        settings.CopyTo(regs, 160);
        new ushort[] { 130, 140, 125, 1000 }.CopyTo(regs, 283);
    }

    static void SetIp(int reg, byte[] bytes)
    {
        for (int i = 0; i < bytes.Length; i += 2)
            regs[reg + i / 2] = (ushort)(bytes[i] << 8 | bytes[i + 1]);
    }

    static void SetText(int reg, string text)
    {
        byte[] bytes = new byte[20];
        Encoding.ASCII.GetBytes(text, 0, text.Length, bytes, 0);
        SetIp(reg, bytes);
    }

    static ushort Bcd(int value)
    {
        return (ushort)(value / 10 << 4 | value % 10);
    }

    static int FromBcd(int value)
    {
        return (value >> 4) * 10 + (value & 0x0F);
    }

    static ushort Temp(double celsius)
    {
        return (ushort)Math.Round(celsius * 10 + 500);
    }

    /// <summary>The live values, computed from the cells, the sensors and the host clock.</summary>
    static void Refresh()
    {
        short current = (short)(1250 + DateTime.Now.Second % 10 * 3);
        regs[0] = (ushort)current;
        regs[33] = (ushort)(current / 10);
        regs[1] = (ushort)(cells.Sum(c => c) / 10);
        regs[2] = 856;
        regs[3] = 990;
        regs[4] = (ushort)(regs[5] * regs[2] / 1000);
        cells.CopyTo(regs, 40);
        int max = Array.IndexOf(cells, cells.Max()), min = Array.IndexOf(cells, cells.Min());
        regs[145] = cells[max]; regs[146] = (ushort)(max + 1);
        regs[147] = cells[min]; regs[148] = (ushort)(min + 1);
        int tmax = Array.IndexOf(temps, temps.Max()), tmin = Array.IndexOf(temps, temps.Min());
        for (int i = 0; i < 4; i++)
            regs[120 + i] = Temp(temps[i]);
        regs[149] = Temp(temps[tmax]); regs[150] = (ushort)(tmax + 1);
        regs[151] = Temp(temps[tmin]); regs[152] = (ushort)(tmin + 1);
        regs[153] = Temp(27.5); regs[154] = Temp(27.1);
        regs[155] = Temp(31.2); regs[156] = Temp(22.4);
        int average = cells.Sum(c => c) / 16;
        regs[15] = 0;
        for (int i = 0; i < 16; i++)
            if (cells[i] > average + 15)
                regs[15] |= (ushort)(1 << i);
        // status bits 16/17 (charging, discharging) follow the current
        regs[13] = (ushort)(regs[13] & ~0x3 | (current > 0 ? 1 : current < 0 ? 2 : 0));
        DateTime now = DateTime.Now + clockOffset;
        regs[239] = Bcd(now.Year - 2000); regs[240] = Bcd(now.Month); regs[241] = Bcd(now.Day);
        regs[242] = Bcd(now.Hour); regs[243] = Bcd(now.Minute); regs[244] = Bcd(now.Second);
    }

    /// <summary>Reads frames from the line: Modbus RTU requests and bootloader frames.</summary>
    static void Serve(Stream input)
    {
        var buf = new List<byte>();
        byte[] chunk = new byte[1024];
        while (true)
        {
            int n = input.Read(chunk, 0, chunk.Length);
            if (n <= 0)
            {
                Thread.Sleep(10);
                continue;
            }
            buf.AddRange(chunk.Take(n));
            while (buf.Count >= 2)
            {
                int need;
                if (buf[0] == 0x5A && buf[1] == 0xA5)
                    need = buf.Count < 3 ? int.MaxValue : buf[2] + 3;
                else if (buf[1] == 0x03)
                    need = 8;
                else if (buf[1] == 0x10)
                    need = buf.Count < 7 ? int.MaxValue : 9 + buf[6];
                else
                {
                    // A function code other than 03 or 10 is dropped byte by byte with no reply
                    // here, while a Modbus slave answers exception code 01 (illegal function).
                    buf.RemoveAt(0);
                    continue;
                }
                if (buf.Count < need)
                    break;
                byte[] frame = buf.Take(need).ToArray();
                buf.RemoveRange(0, need);
                try
                {
                    if (frame[0] == 0x5A)
                        Bootloader(frame);
                    else
                        Modbus(frame);
                }
                catch (Exception)
                {
                    // a frame the board cannot take (a clock that is no date): no answer
                }
            }
        }
    }

    static ushort Crc(byte[] data, int len)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < len; i++)
        {
            crc ^= data[i];
            for (int j = 0; j < 8; j++)
                crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
        }
        return crc;
    }

    /// <summary>Appends the Modbus CRC, low byte first.</summary>
    static byte[] WithCrc(List<byte> frame)
    {
        ushort crc = Crc(frame.ToArray(), frame.Count);
        frame.Add((byte)crc);
        frame.Add((byte)(crc >> 8));
        return frame.ToArray();
    }

    static void Modbus(byte[] frame)
    {
        int n = frame.Length;
        // A broadcast to address 0 is ignored here, while a Modbus slave carries out a broadcast
        // write without replying.
        if (frame[0] != address || Crc(frame, n - 2) != (frame[n - 2] | frame[n - 1] << 8))
            return;
        int start = frame[2] << 8 | frame[3], count = frame[4] << 8 | frame[5];
        // A range past the 512 registers gets no reply here, where a Modbus slave answers
        // exception code 02 (illegal data address); the standard limit of 125 registers per read
        // is not checked either.
        if (start + count > regs.Length)
            return;
        var reply = new List<byte> { frame[0], frame[1] };
        if (frame[1] == 0x03)
        {
            Refresh();
            ushort[] values = regs.Skip(start).Take(count).ToArray();
            if (start == 246)
            {
                values[0] = (ushort)records.Length;
                recordCursor = 0;
            }
            else if (start == 247)
            {
                byte[] record = records[recordCursor++ % records.Length];
                for (int i = 0; i < count; i++)
                    values[i] = (ushort)(record[2 * i] << 8 | record[2 * i + 1]);
            }
            reply.Add((byte)(count * 2));
            foreach (ushort v in values)
            {
                reply.Add((byte)(v >> 8));
                reply.Add((byte)v);
            }
        }
        else
        {
            for (int i = 0; i < count; i++)
                Write(start + i, (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]));
            reply.AddRange(frame.Skip(2).Take(4));
        }
        Send(WithCrc(reply));
    }

    /// <summary>A register write, with the effects the board gives it.</summary>
    static void Write(int reg, ushort value)
    {
        regs[reg] = value;
        int bit = Array.IndexOf(new[] { 231, 232, 235, 234, 236, 237, 233, 287 }, reg);
        if (bit >= 0 && (value == 1 || value == 2))
        {
            // switch commands: 1 closes, 2 opens; the status bits 18-25 are bits 2-9 of register 13
            ushort mask = (ushort)(1 << (bit + 2));
            regs[13] = value == 1 ? (ushort)(regs[13] | mask) : (ushort)(regs[13] & ~mask);
        }
        else if (reg == 245 && value == 1)
            Restore();
        else if (reg == 244)
        {
            var set = new DateTime(2000 + FromBcd(regs[239]), FromBcd(regs[240]), FromBcd(regs[241]),
                FromBcd(regs[242]), FromBcd(regs[243]), FromBcd(regs[244]));
            clockOffset = set - DateTime.Now;
        }
    }

    /// <summary>Bootloader: 5A A5 len A1 addr func ..., CRC high byte first over bytes 0..len.</summary>
    static void Bootloader(byte[] frame)
    {
        int len = frame[2];
        if (Crc(frame, len + 1) != (frame[len + 1] << 8 | frame[len + 2]) || frame[3] != 0xA1 || frame[4] != address)
            return;
        var reply = new List<byte> { 0x5A, 0xA5, 0, (byte)address, 0xA1, frame[5] };
        if (frame[5] == 0x03)
        {
            int page = frame[6] << 8 | frame[7];
            if (page == 0)
                pages.Clear();
            if (page == pages.Count)
                pages.Add(frame.Skip(9).Take(frame[8]).ToArray());
            reply.Add((byte)(pages.Count >> 8));
            reply.Add((byte)pages.Count);
        }
        else if (frame[5] == 0x04)
        {
            byte[] image = pages.SelectMany(p => p).ToArray();
            reply.Add((byte)(Crc(image, image.Length) == (frame[6] << 8 | frame[7]) ? 1 : 0));
        }
        else
            return;
        reply[2] = (byte)(reply.Count - 1);
        ushort crc = Crc(reply.ToArray(), reply.Count);
        reply.Add((byte)(crc >> 8));
        reply.Add((byte)crc);
        Send(reply.ToArray());
    }

    static byte[] Record(int year, int month, int day, int hour, int minute, int second, int soc, int soh, int volt10,
        double current, int switches, int fault, int alarm, int protect, int maxVolt, int maxNo, int minVolt, int minNo,
        int maxTemp, int maxTempNo, int minTemp, int minTempNo)
    {
        int currentRaw = (int)Math.Round((current + 3000) * 10);
        return new byte[]
        {
            (byte)year, (byte)month, (byte)day, (byte)hour, (byte)minute, (byte)second, 0, (byte)soc, (byte)soh,
            (byte)(volt10 >> 8), (byte)volt10, (byte)(currentRaw >> 8), (byte)currentRaw,
            (byte)(switches >> 8), (byte)switches, (byte)(fault >> 8), (byte)fault,
            (byte)(alarm >> 24), (byte)(alarm >> 16), (byte)(alarm >> 8), (byte)alarm,
            (byte)(protect >> 24), (byte)(protect >> 16), (byte)(protect >> 8), (byte)protect,
            (byte)(maxVolt >> 8), (byte)maxVolt, (byte)maxNo, (byte)(minVolt >> 8), (byte)minVolt, (byte)minNo,
            (byte)(maxTemp + 50), (byte)maxTempNo, (byte)(minTemp + 50), (byte)minTempNo, 0, 0, 0, 0, 0,
        };
    }

    /// <summary>Polling mode: once a second, the analog and the status frame of packs 1..count.</summary>
    static void Polling(int count)
    {
        while (true)
        {
            for (int pack = 1; pack <= count; pack++)
            {
                var analog = new List<int> { 0x01, pack, 16 };      // data flag, position, cell count
                for (int i = 0; i < 16; i++)
                    analog.AddRange(Word(3300 + pack * 10 + i));
                analog.Add(4);
                for (int i = 0; i < 4; i++)
                    analog.AddRange(Word(2731 + 250 + pack * 10 + i));   // tenths of a kelvin
                analog.AddRange(Word(2731 + 220 + pack));                // ambient
                analog.AddRange(Word(2731 + 300 + pack));                // MOS
                analog.AddRange(Word(pack % 2 == 1 ? 500 * pack : 0x10000 - 500 * pack));   // current, 0.01 A
                analog.AddRange(Word(16 * (3300 + pack * 10) / 10 + 12));                // voltage, 0.01 V
                analog.AddRange(Word(5000 + 1000 * pack));              // remaining capacity, 0.01 Ah
                analog.Add(2);
                analog.AddRange(Word(10000));                           // full capacity
                analog.AddRange(Word(100 + pack));                      // cycles
                analog.AddRange(Word(pack == 3 ? 0 : 10000));           // design capacity (pack 3 unset)
                Send(TowerFrame(pack, analog));

                var status = new List<int> { 0x00, 0x00, 0x00 };
                for (int i = 0; i < 16; i++)
                    status.Add(0);                                      // cell states
                status.Add(16);
                status.AddRange(new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 });  // temperature states, reserved
                status.AddRange(Long(pack == 2 ? 1u << 1 : 0));        // protection
                status.Add(0);
                status.AddRange(Long((pack % 2 == 1 ? 1u << 16 : 1u << 17) | 1u << 18 | 1u << 19));  // system state
                status.AddRange(Word(1 << (pack - 1)));                 // balance
                status.AddRange(Long(pack == 3 ? 1u << 13 | 1u << 16 : 0));   // alarm
                Send(TowerFrame(pack, status));
            }
            Thread.Sleep(1000);
        }
    }

    static int[] Word(int v)
    {
        return new[] { v >> 8 & 0xFF, v & 0xFF };
    }

    static int[] Long(uint v)
    {
        return new[] { (int)(v >> 24), (int)(v >> 16 & 0xFF), (int)(v >> 8 & 0xFF), (int)(v & 0xFF) };
    }

    /// <summary>~ ver addr 46 00 length info checksum \r, all in ASCII hex.</summary>
    static byte[] TowerFrame(int pack, List<int> info)
    {
        int length = info.Count * 2;
        int check = -(length & 0xF) - (length >> 4 & 0xF) - (length >> 8 & 0xF) & 0xF;
        var text = new StringBuilder();
        foreach (int b in new[] { 0x20, pack, 0x46, 0x00, check << 4 | length >> 8, length & 0xFF }.Concat(info))
            text.Append(b.ToString("X2"));
        int sum = Encoding.ASCII.GetBytes(text.ToString()).Sum(b => b) % 0xFFFF;
        text.Append(((-sum) & 0xFFFF).ToString("X4"));
        return Encoding.ASCII.GetBytes("~" + text + "\r");
    }

    /// <summary>SNMP v1 agent: GET of the model OID answers the model string, others noSuchName.</summary>
    static void SnmpAgent(IPEndPoint endpoint, string community)
    {
        var socket = new UdpClient(endpoint);
        while (true)
        {
            IPEndPoint from = null;
            byte[] message = socket.Receive(ref from);
            try
            {
                byte[] name;
                Pdu request = Ber.DecodeMessage(message, out name);
                if (request.Type != PduType.Get || Encoding.UTF8.GetString(name) != community)
                    continue;
                var response = new Pdu(PduType.Response) { RequestId = request.RequestId };
                for (int i = 0; i < request.VbList.items.Count; i++)
                {
                    Vb vb = request.VbList.items[i];
                    if (vb.Oid.ToString() == ModelOid)
                        response.VbList.items.Add(new Vb(vb.Oid, new OctetString(Model)));
                    else
                    {
                        response.VbList.items.Add(vb);
                        if (response.ErrorStatus == 0)
                        {
                            response.ErrorStatus = 2;   // noSuchName
                            response.ErrorIndex = i + 1;
                        }
                    }
                }
                byte[] reply = Ber.EncodeMessage(0, name, response);
                socket.Send(reply, reply.Length, from);
            }
            catch (Exception)
            {
                // not an SNMP message: no answer
            }
        }
    }
}
