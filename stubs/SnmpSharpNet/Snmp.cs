// Stand-in for the SnmpSharpNet library (not served by any registry here). It holds only the
// members that Form1.SnmpTestFunc calls: an SNMP v1 GetRequest, BER-encoded, sent over UDP,
// and the GetResponse decoded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SnmpSharpNet
{
    /// <summary>
    /// Only Ver1 is defined here; the library's SnmpVersion also has Ver2 and Ver3.
    /// </summary>
    public enum SnmpVersion { Ver1 = 0 }

    /// <summary>
    /// Only Get and Response exist here; the library's PduType also has GetNext, Set, GetBulk and
    /// trap types.
    /// </summary>
    public enum PduType : byte { Get = 0xA0, Response = 0xA2 }

    /// <summary>A BER value: its tag byte and its content bytes.</summary>
    public class AsnType
    {
        internal readonly byte[] data;

        internal AsnType(byte type, byte[] data)
        {
            Type = type;
            this.data = data;
        }

        public byte Type { get; }

        public override string ToString()
        {
            switch (Type)
            {
                case Ber.Integer: return Ber.ToInteger(data).ToString();
                case Ber.Counter32:
                case Ber.Gauge32:
                case Ber.TimeTicks: return ((ulong)Ber.ToInteger(new byte[] { 0 }.Concat(data).ToArray())).ToString();
                case Ber.OctetString: return Encoding.UTF8.GetString(data);
                case Ber.Null: return "Null";
                case Ber.ObjectId: return Ber.ToOid(data);
                case Ber.IpAddress: return string.Join(".", data);
                default: return BitConverter.ToString(data);
            }
        }
    }

    public class OctetString : AsnType
    {
        public OctetString(string value) : base(Ber.OctetString, Encoding.UTF8.GetBytes(value)) { }
    }

    public class Oid
    {
        private readonly string dotted;

        internal Oid(string dotted) { this.dotted = dotted; }

        public override string ToString() { return dotted; }
    }

    public class Vb
    {
        internal Vb(Oid oid, AsnType value)
        {
            Oid = oid;
            Value = value;
        }

        public Oid Oid { get; }
        public AsnType Value { get; }
    }

    public class VbCollection
    {
        internal readonly List<Vb> items = new List<Vb>();

        public void Add(string oid) { items.Add(new Vb(new Oid(oid), new AsnType(Ber.Null, new byte[0]))); }

        public Vb this[int index] { get { return items[index]; } }
    }

    public class Pdu
    {
        public Pdu(PduType type) { Type = type; }

        public PduType Type { get; internal set; }
        public int RequestId { get; internal set; }
        public int ErrorStatus { get; internal set; }
        public int ErrorIndex { get; internal set; }
        public VbCollection VbList { get; } = new VbCollection();
    }

    public class SnmpPacket
    {
        internal SnmpPacket(Pdu pdu) { Pdu = pdu; }

        public Pdu Pdu { get; }
    }

    public class SnmpV1Packet : SnmpPacket
    {
        internal SnmpV1Packet(Pdu pdu) : base(pdu) { }
    }

    public class AgentParameters
    {
        public AgentParameters(OctetString community) { Community = community; }

        public OctetString Community { get; }
        public SnmpVersion Version { get; set; }
    }

    public class IpAddress
    {
        private readonly IPAddress address;

        /// <summary>A dotted address is parsed; anything else is resolved as a host name.</summary>
        public IpAddress(string value)
        {
            if (!IPAddress.TryParse(value, out address))
                address = Dns.GetHostAddresses(value).First(a => a.AddressFamily == AddressFamily.InterNetwork);
        }

        public static explicit operator IPAddress(IpAddress value) { return value.address; }
    }

    public class UdpTarget : IDisposable
    {
        private static readonly Random ids = new Random();
        private readonly IPEndPoint agent;
        private readonly int timeout;
        private readonly int retry;
        private readonly UdpClient socket = new UdpClient();

        public UdpTarget(IPAddress address, int port, int timeout, int retry)
        {
            agent = new IPEndPoint(address, port);
            this.timeout = timeout;
            this.retry = retry;
        }

        /// <summary>
        /// Sends the request, then waits up to the timeout for the reply with the same request
        /// id, retry more times. Returns null when no agent answers.
        /// </summary>
        public SnmpPacket Request(Pdu pdu, AgentParameters param)
        {
            pdu.RequestId = ids.Next(1, int.MaxValue);
            byte[] request = Ber.EncodeMessage((int)param.Version, param.Community.data, pdu);
            for (int attempt = 0; attempt <= retry; attempt++)
            {
                socket.Send(request, request.Length, agent);
                DateTime end = DateTime.Now.AddMilliseconds(timeout);
                while (DateTime.Now < end)
                {
                    // short polls up to the deadline: a blocking receive's own timeout can restart
                    // when the runtime interrupts the thread, and never end
                    if (!socket.Client.Poll(10000, SelectMode.SelectRead))
                        continue;
                    IPEndPoint from = null;
                    byte[] reply;
                    try
                    {
                        reply = socket.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    try
                    {
                        byte[] community;
                        Pdu answer = Ber.DecodeMessage(reply, out community);
                        if (answer.Type == PduType.Response && answer.RequestId == pdu.RequestId)
                            return new SnmpV1Packet(answer);
                    }
                    catch (Exception)
                    {
                        // Not an SNMP message: keep waiting for the answer.
                    }
                }
            }
            // After all attempts this stub returns null, whereas the library's UdpTarget.Request
            // throws an SnmpException when no reply arrives.
            return null;
        }

        public void Dispose() { socket.Close(); }
    }

    public static class SnmpConstants
    {
        public static string GetTypeName(byte type)
        {
            switch (type)
            {
                case Ber.Integer: return "Integer32";
                case Ber.OctetString: return "OctetString";
                case Ber.Null: return "Null";
                case Ber.ObjectId: return "ObjectId";
                case Ber.IpAddress: return "IPAddress";
                case Ber.Counter32: return "Counter32";
                case Ber.Gauge32: return "Gauge32";
                case Ber.TimeTicks: return "TimeTicks";
                default: return "Unknown";
            }
        }
    }

    /// <summary>The BER encoding of SNMP v1 messages.</summary>
    internal static class Ber
    {
        public const byte Integer = 0x02, OctetString = 0x04, Null = 0x05, ObjectId = 0x06, Sequence = 0x30;
        public const byte IpAddress = 0x40, Counter32 = 0x41, Gauge32 = 0x42, TimeTicks = 0x43;

        public static byte[] Tlv(byte tag, byte[] content)
        {
            var head = new List<byte> { tag };
            int n = content.Length;
            if (n < 0x80)
                head.Add((byte)n);
            else if (n < 0x100)
                head.AddRange(new byte[] { 0x81, (byte)n });
            else
                head.AddRange(new byte[] { 0x82, (byte)(n >> 8), (byte)n });
            return head.Concat(content).ToArray();
        }

        public static byte[] EncodeInteger(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            } while (!((value == 0 && bytes[0] < 0x80) || (value == -1 && bytes[0] >= 0x80)));
            return Tlv(Integer, bytes.ToArray());
        }

        public static long ToInteger(byte[] content)
        {
            long value = content.Length > 0 && content[0] >= 0x80 ? -1 : 0;
            foreach (byte b in content)
                value = (value << 8) | b;
            return value;
        }

        public static byte[] EncodeOid(string dotted)
        {
            uint[] arcs = dotted.Split('.').Select(uint.Parse).ToArray();
            var bytes = new List<byte> { (byte)(arcs[0] * 40 + arcs[1]) };
            foreach (uint arc in arcs.Skip(2))
            {
                var part = new List<byte> { (byte)(arc & 0x7F) };
                for (uint rest = arc >> 7; rest > 0; rest >>= 7)
                    part.Insert(0, (byte)(0x80 | (rest & 0x7F)));
                bytes.AddRange(part);
            }
            return Tlv(ObjectId, bytes.ToArray());
        }

        public static string ToOid(byte[] content)
        {
            var arcs = new List<uint> { (uint)(content[0] / 40), (uint)(content[0] % 40) };
            uint arc = 0;
            foreach (byte b in content.Skip(1))
            {
                arc = (arc << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    arcs.Add(arc);
                    arc = 0;
                }
            }
            return string.Join(".", arcs);
        }

        /// <summary>Message: SEQUENCE { version, community, PDU { id, status, index, varbinds } }.</summary>
        public static byte[] EncodeMessage(int version, byte[] community, Pdu pdu)
        {
            var binds = pdu.VbList.items.SelectMany(vb =>
                Tlv(Sequence, EncodeOid(vb.Oid.ToString()).Concat(Tlv(vb.Value.Type, vb.Value.data)).ToArray()));
            byte[] body = EncodeInteger(pdu.RequestId).Concat(EncodeInteger(pdu.ErrorStatus))
                .Concat(EncodeInteger(pdu.ErrorIndex)).Concat(Tlv(Sequence, binds.ToArray())).ToArray();
            return Tlv(Sequence, EncodeInteger(version).Concat(Tlv(OctetString, community))
                .Concat(Tlv((byte)pdu.Type, body)).ToArray());
        }

        public static Pdu DecodeMessage(byte[] message, out byte[] community)
        {
            int pos = 0;
            byte[] msg = Read(message, ref pos, Sequence);
            pos = 0;
            Read(msg, ref pos, Integer);
            community = Read(msg, ref pos, OctetString);
            byte tag = msg[pos];
            byte[] body = Read(msg, ref pos, tag);
            var pdu = new Pdu((PduType)tag);
            pos = 0;
            pdu.RequestId = (int)ToInteger(Read(body, ref pos, Integer));
            pdu.ErrorStatus = (int)ToInteger(Read(body, ref pos, Integer));
            pdu.ErrorIndex = (int)ToInteger(Read(body, ref pos, Integer));
            byte[] binds = Read(body, ref pos, Sequence);
            for (pos = 0; pos < binds.Length;)
            {
                byte[] bind = Read(binds, ref pos, Sequence);
                int p = 0;
                string oid = ToOid(Read(bind, ref p, ObjectId));
                byte type = bind[p];
                pdu.VbList.items.Add(new Vb(new Oid(oid), new AsnType(type, Read(bind, ref p, type))));
            }
            return pdu;
        }

        /// <summary>Reads one TLV with the expected tag at pos and returns its content.</summary>
        private static byte[] Read(byte[] data, ref int pos, byte tag)
        {
            if (data[pos++] != tag)
                throw new FormatException("unexpected BER tag");
            int len = data[pos++];
            if (len > 0x80)
            {
                int count = len & 0x7F;
                len = 0;
                for (int i = 0; i < count; i++)
                    len = (len << 8) | data[pos++];
            }
            byte[] content = new byte[len];
            Array.Copy(data, pos, content, 0, len);
            pos += len;
            return content;
        }
    }
}
