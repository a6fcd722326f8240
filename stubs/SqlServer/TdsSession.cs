// Part of the SQL Server stand-in (see Program.cs): one client connection speaking TDS 7.4,
// as far as System.Data.SqlClient needs it: PRELOGIN without encryption, LOGIN7, SQL batches,
// sp_executesql RPCs and attention. Every failure goes back to the client as an ERROR token.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

class TdsSession
{
    const byte PacketPreLogin = 0x12, PacketLogin7 = 0x10, PacketBatch = 0x01, PacketRpc = 0x03,
               PacketAttention = 0x06, PacketReply = 0x04;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly Database database;
    int packetSize = 4096;

    public TdsSession(TcpClient client, Database database)
    {
        this.client = client;
        stream = client.GetStream();
        this.database = database;
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte[] message))
            {
                byte[] reply;
                try
                {
                    reply = type switch
                    {
                        PacketPreLogin => PreLoginReply(),
                        PacketLogin7 => LoginReply(message),
                        PacketBatch => Batch(message),
                        PacketRpc => Rpc(message),
                        PacketAttention => Done(0xFD, DoneAttention, 0, 0),
                        _ => throw new InvalidDataException("unknown packet type " + type),
                    };
                }
                catch (Exception e)
                {
                    reply = Error(e.Message, type == PacketRpc);
                }
                Send(reply);
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally { client.Close(); }
    }

    /// <summary>Reads packets up to the one marked end of message and joins their data.</summary>
    bool ReadMessage(out byte type, out byte[] message)
    {
        var data = new MemoryStream();
        var header = new byte[8];
        type = 0;
        while (true)
        {
            if (!ReadExactly(header))
            {
                message = null;
                return false;
            }
            type = header[0];
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var payload = new byte[length - 8];
            if (!ReadExactly(payload))
                throw new IOException("connection closed inside a packet");
            data.Write(payload);
            // Bit 0 ends the message; the reset bit (0x08) of a pooled connection needs nothing.
            if ((header[1] & 0x01) != 0)
                break;
        }
        message = data.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0)
                return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] reply)
    {
        int chunk = packetSize - 8;
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(chunk, reply.Length - offset);
            bool last = offset + length >= reply.Length;
            var packet = new byte[length + 8];
            packet[0] = PacketReply;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(reply, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < reply.Length);
    }

    /// <summary>
    /// The client's PRELOGIN options are not read; every client gets this same fixed reply, while
    /// SQL Server answers according to what the client sends.
    /// </summary>
    static byte[] PreLoginReply()
    {
        // Options VERSION (6 bytes) and ENCRYPTION = not supported, then the terminator.
        return new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF,
                            0x10, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 };
    }

    /// <summary>
    /// No user name or password is read or checked, so any login succeeds; SQL Server refuses a bad
    /// login with an error.
    /// </summary>
    byte[] LoginReply(byte[] login)
    {
        packetSize = (int)BinaryPrimitives.ReadUInt32LittleEndian(login.AsSpan(8));
        if (packetSize < 512 || packetSize > 32767)
            packetSize = 4096;
        var w = new TokenWriter();
        // ENVCHANGE: database, collation, packet size.
        w.EnvChange(1, VarChar("PP_Selmerel"), VarChar("master"));
        w.EnvChange(7, Prepend((byte)Collation.Length, Collation), new byte[] { 0 });
        w.EnvChange(4, VarChar(packetSize.ToString()), VarChar(packetSize.ToString()));
        // LOGINACK: SQL interface, TDS 7.4, server name and version.
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Write(VarChar("SqlServerStub"));
        ack.Write(new byte[] { 16, 0, 0, 0 });
        w.Token(0xAD, ack.ToArray());
        w.Raw(Done(0xFD, 0, 0, 0));
        return w.ToArray();
    }

    byte[] Batch(byte[] message)
    {
        int start = (int)BinaryPrimitives.ReadUInt32LittleEndian(message);   // ALL_HEADERS
        string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
        return Run(sql, new Dictionary<string, object>(), false);
    }

    byte[] Rpc(byte[] message)
    {
        var r = new TdsReader(message);
        r.Skip((int)BinaryPrimitives.ReadUInt32LittleEndian(message));       // ALL_HEADERS
        ushort nameLength = r.UInt16();
        // Only sp_executesql called by its procedure id runs; a procedure named by text or by
        // another id gets an error, where SQL Server would run it.
        if (nameLength != 0xFFFF || r.UInt16() != 10)
            return Error("only sp_executesql is supported", true);
        r.UInt16();                                                              // option flags
        var values = new List<(string, object)>();
        while (!r.End)
        {
            string name = r.BVarChar();
            r.Byte();                                                            // status flags
            values.Add((name, r.TypedValue()));
        }
        var parameters = new Dictionary<string, object>();
        // Values from index 2 on become the parameters; the declaration string at index 1 is
        // ignored, so declared parameter types are neither applied nor checked, unlike SQL Server.
        for (int i = 2; i < values.Count; i++)
            parameters[values[i].Item1] = values[i].Item2;
        return Run((string)values[0].Item2, parameters, true);
    }

    byte[] Run(string sql, Dictionary<string, object> parameters, bool rpc)
    {
        List<StatementResult> results = database.Execute(sql, parameters);
        var w = new TokenWriter();
        for (int i = 0; i < results.Count; i++)
        {
            StatementResult result = results[i];
            if (result.Columns != null)
                w.ResultSet(result.Columns, result.Rows);
            ushort status = (ushort)(DoneCount | (i < results.Count - 1 ? DoneMore : 0));
            ushort command = (ushort)(result.Columns != null ? 0xC1 : 0xC3);
            w.Raw(Done(rpc ? (byte)0xFF : (byte)0xFD, status, command, result.RecordsAffected));
        }
        if (rpc)
            w.Raw(Done(0xFE, 0, 0xE0, 0));
        return w.ToArray();
    }

    static byte[] Error(string text, bool rpc)
    {
        var body = new MemoryStream();
        body.Write(BitConverter.GetBytes(50000));
        body.WriteByte(1);                                                       // state
        body.WriteByte(16);                                                      // class
        byte[] message = Encoding.Unicode.GetBytes(text);
        body.Write(BitConverter.GetBytes((ushort)(message.Length / 2)));
        body.Write(message);
        body.Write(VarChar("SqlServerStub"));
        body.Write(VarChar(""));
        body.Write(BitConverter.GetBytes(1));                                    // line
        var w = new TokenWriter();
        w.Token(0xAA, body.ToArray());
        w.Raw(Done(rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0));
        return w.ToArray();
    }

    static byte[] Done(byte token, ushort status, ushort command, long rows)
    {
        var done = new byte[13];
        done[0] = token;
        BinaryPrimitives.WriteUInt16LittleEndian(done.AsSpan(1), status);
        BinaryPrimitives.WriteUInt16LittleEndian(done.AsSpan(3), command);
        BinaryPrimitives.WriteInt64LittleEndian(done.AsSpan(5), rows);
        return done;
    }

    /// <summary>B_VARCHAR: length in characters as one byte, then UTF-16.</summary>
    static byte[] VarChar(string text) => Prepend((byte)text.Length, Encoding.Unicode.GetBytes(text));

    static byte[] Prepend(byte first, byte[] rest) => new[] { first }.Concat(rest).ToArray();

    /// <summary>Builds the token stream of one reply.</summary>
    class TokenWriter
    {
        readonly MemoryStream output = new();

        public void Raw(byte[] bytes) => output.Write(bytes);

        public void Token(byte token, byte[] body)
        {
            output.WriteByte(token);
            output.Write(BitConverter.GetBytes((ushort)body.Length));
            output.Write(body);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
            Token(0xE3, new[] { type }.Concat(newValue).Concat(oldValue).ToArray());

        public void ResultSet(List<Column> columns, List<object[]> rows)
        {
            output.WriteByte(0x81);                                              // COLMETADATA
            output.Write(BitConverter.GetBytes((ushort)columns.Count));
            foreach (Column column in columns)
            {
                output.Write(BitConverter.GetBytes(0u));                         // user type
                output.Write(BitConverter.GetBytes((ushort)0x0001));             // nullable
                switch (column.Type)
                {
                    case ColumnType.Int: output.Write(new byte[] { 0x26, 4 }); break;
                    case ColumnType.BigInt: output.Write(new byte[] { 0x26, 8 }); break;
                    case ColumnType.Float: output.Write(new byte[] { 0x6D, 8 }); break;
                    case ColumnType.DateTime: output.Write(new byte[] { 0x6F, 8 }); break;
                    // Every text column is described as an nvarchar of 8000 bytes whatever its
                    // declared length, and longer text fails the whole reply; SQL Server sends the
                    // declared type and returns longer values.
                    default:
                        output.WriteByte(0xE7);
                        output.Write(BitConverter.GetBytes((ushort)8000));
                        output.Write(Collation);
                        break;
                }
                output.Write(VarChar(column.Name));
            }
            foreach (object[] row in rows)
            {
                output.WriteByte(0xD1);                                          // ROW
                for (int i = 0; i < columns.Count; i++)
                    WriteValue(columns[i].Type, row[i]);
            }
        }

        void WriteValue(ColumnType type, object value)
        {
            if (value is DBNull)
            {
                if (type == ColumnType.NVarChar)
                    output.Write(BitConverter.GetBytes((ushort)0xFFFF));
                else
                    output.WriteByte(0);
                return;
            }
            switch (type)
            {
                case ColumnType.Int: output.WriteByte(4); output.Write(BitConverter.GetBytes((int)value)); break;
                case ColumnType.BigInt: output.WriteByte(8); output.Write(BitConverter.GetBytes((long)value)); break;
                case ColumnType.Float: output.WriteByte(8); output.Write(BitConverter.GetBytes((double)value)); break;
                case ColumnType.DateTime:
                    var date = (DateTime)value;
                    output.WriteByte(8);
                    output.Write(BitConverter.GetBytes((date.Date - new DateTime(1900, 1, 1)).Days));
                    output.Write(BitConverter.GetBytes((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3)));
                    break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes((string)value);
                    if (text.Length > 8000)
                        throw new InvalidDataException("text longer than 4000 characters");
                    output.Write(BitConverter.GetBytes((ushort)text.Length));
                    output.Write(text);
                    break;
            }
        }

        public byte[] ToArray() => output.ToArray();
    }
}

/// <summary>Reads the parameters of an RPC request.</summary>
class TdsReader
{
    readonly byte[] data;
    int position;

    public TdsReader(byte[] data) { this.data = data; }

    public bool End => position >= data.Length;
    public void Skip(int count) => position += count;
    public byte Byte() => data[position++];
    public ushort UInt16() { ushort v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(position)); position += 2; return v; }
    uint UInt32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(position)); position += 4; return v; }
    ulong UInt64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(position)); position += 8; return v; }

    byte[] Bytes(int count)
    {
        byte[] v = data.AsSpan(position, count).ToArray();
        position += count;
        return v;
    }

    public string BVarChar() => Encoding.Unicode.GetString(Bytes(Byte() * 2));

    /// <summary>TYPE_INFO followed by the value, for the types SqlClient sends for parameters.</summary>
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0xE7:                                                           // NVARCHAR
            case 0xEF:                                                           // NCHAR
            case 0xA7:                                                           // VARCHAR
            case 0xAF:                                                           // CHAR
            {
                ushort maxLength = UInt16();
                Skip(5);                                                         // collation
                Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                if (maxLength == 0xFFFF)
                    return Plp(encoding);
                ushort length = UInt16();
                return length == 0xFFFF ? DBNull.Value : encoding.GetString(Bytes(length));
            }
            case 0x26:                                                           // INTN
            {
                Byte();
                int length = Byte();
                return length switch
                {
                    0 => DBNull.Value,
                    1 => (long)Byte(),
                    2 => (long)(short)UInt16(),
                    4 => (long)(int)UInt32(),
                    _ => (long)UInt64(),
                };
            }
            case 0x6D:                                                           // FLTN
            {
                Byte();
                int length = Byte();
                if (length == 0)
                    return DBNull.Value;
                return length == 4 ? BitConverter.Int32BitsToSingle((int)UInt32()) : BitConverter.Int64BitsToDouble((long)UInt64());
            }
            case 0x6F:                                                           // DATETIMN
            {
                Byte();
                int length = Byte();
                if (length == 0)
                    return DBNull.Value;
                if (length == 4)
                    return new DateTime(1900, 1, 1).AddDays(UInt16()).AddMinutes(UInt16());
                int days = (int)UInt32();
                uint ticks = UInt32();
                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
            }
            case 0x68:                                                           // BITN
            {
                Byte();
                int length = Byte();
                return length == 0 ? DBNull.Value : Byte() != 0;
            }
            default:
                throw new InvalidDataException($"parameter type 0x{type:X2} is not supported");
        }
    }

    /// <summary>PLP value: total length, then chunks, each with its length, up to a zero.</summary>
    object Plp(Encoding encoding)
    {
        if (UInt64() == ulong.MaxValue)
            return DBNull.Value;
        var text = new MemoryStream();
        for (uint chunk = UInt32(); chunk != 0; chunk = UInt32())
            text.Write(Bytes((int)chunk));
        return encoding.GetString(text.ToArray());
    }
}
