/*
 * Checks the Net helpers without a server: packing and parsing a packet, NetMemoryStream's typed
 * reads and writes, and the two static pools. The assembly attribute runs test classes one at a
 * time, so the static pools and the game's TcpMgr are not used by two classes at once.
 */
using System;
using Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetTests
{
    [Fact]
    public void PackedCommandParsesBackThroughTheXor()
    {
        MsgParse parse = new MsgParse();
        byte[] body = { 1, 2, 3, 4, 5 };
        byte[] packet = parse.PackageBuff(600, body);

        Assert.Equal(9 + 4 + body.Length, packet.Length);
        Assert.Equal(packet.Length, BitConverter.ToInt32(packet, 0));
        Assert.NotEqual(body, packet[13..]);
        RecMsg msg = new RecMsg();
        parse.ParseMsg(msg, packet);
        Assert.Equal(600u, msg.Cmd);
        Assert.Equal(body, msg.Msgdata);

        // A packet with no body parses to a null Msgdata, not an empty array.
        parse.ParseMsg(msg, parse.PackageBuff(601, null));
        Assert.Equal(601u, msg.Cmd);
        Assert.Null(msg.Msgdata);
    }

    [Fact]
    public void NetMemoryStreamReadsWhatItWrites()
    {
        NetMemoryStream stream = new NetMemoryStream();
        stream.WriteInt32(-7);
        stream.WriteUint16(65535);
        stream.WriteInt64(long.MinValue);
        stream.WriteFloat(1.5f);
        stream.WriteDouble(-2.25);
        stream.WriteString("你好");
        stream.WriteBlob(new byte[] { 9, 8 });

        Assert.Equal(-7, stream.ReadInt32());
        Assert.Equal(65535, stream.ReadUint16());
        Assert.Equal(long.MinValue, stream.ReadInt64());
        Assert.Equal(1.5f, stream.ReadFloat());
        Assert.Equal(-2.25, stream.ReadDouble());
        Assert.Equal("你好", stream.ReadString());
        Assert.Equal(new byte[] { 9, 8 }, stream.ReadBlob());
        Assert.Equal(0u, stream.length());
    }

    [Fact]
    public void NetMemoryStreamRefusesALengthPastTheData()
    {
        NetMemoryStream stream = new NetMemoryStream();
        stream.SetData(new byte[8]);
        stream.WriteInt32(5);

        Assert.Throws<IndexOutOfRangeException>(() => stream.Readbytes());
    }

    [Fact]
    public void BytePoolHandsBackZeroedBuffersAndKeepsAFew()
    {
        byte[] buf = BytePool.GetBytesBylen(777);
        buf[0] = 9;
        BytePool.ReclaimObject(buf);

        byte[] again = BytePool.GetBytesBylen(777);
        Assert.Same(buf, again);
        Assert.Equal(0, again[0]);

        byte[][] many = new byte[8][];
        for (int i = 0; i < many.Length; i++)
        {
            many[i] = new byte[777];
            BytePool.ReclaimObject(many[i]);
        }
        int reused = 0;
        for (int i = 0; i < many.Length; i++)
        {
            if (Array.IndexOf(many, BytePool.GetBytesBylen(777)) >= 0)
            {
                reused++;
            }
        }
        // Of eight reclaimed 777-byte buffers, only six come back from the pool.
        Assert.Equal(6, reused);
    }

    class Item
    {
    }

    [Fact]
    public void SafeObjectPoolHandsBackReclaimedObjects()
    {
        Item first = SafeObjectPool<Item>.CreateObject();
        Assert.NotSame(first, SafeObjectPool<Item>.CreateObject());

        SafeObjectPool<Item>.ReclaimObject(first);
        Assert.Same(first, SafeObjectPool<Item>.CreateObject());

        // A cleared pool drops what it held and is still used afterwards.
        SafeObjectPool<Item>.ReclaimObject(first);
        SafeObjectPool<Item>.Clear();
        Assert.NotSame(first, SafeObjectPool<Item>.CreateObject());
        SafeObjectPool<Item>.ReclaimObject(first);
        Assert.Same(first, SafeObjectPool<Item>.CreateObject());
    }
}
