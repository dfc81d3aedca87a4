/*
 * Turns received packets into RecMsg values and turns a command plus payload into an outgoing
 * packet. The layout is a 4-byte total length, a 1-byte XOR key, a 4-byte command, and then, when
 * there is a body, a 4-byte body length followed by the body. ParseMsg reads through readS and
 * PackageBuff writes through writes. Both streams are reused on every call, and SetData resets
 * their cursors each time.
 */
using System;
using UnityEngine;

namespace Net
{
    //Setdata()每次写入数据前必须清理内存空间
    public class MsgParse
    {
        NetMemoryStream readS = new NetMemoryStream();
        NetMemoryStream writes = new NetMemoryStream();
        bool IsEncrypt = true;


        private System.Random rd = new System.Random((int)DateTime.Now.Ticks);

        public int GetMinLen()
        {
            return TcpConn.TCP_PACKET_MIN;
        }

        //解析数据
        public void ParseMsg(RecMsg reMsg, byte[] buf)
        {
            try
            {
                reMsg.ResetData();
                readS.SetData(buf);
                // The 4-byte length is read only to move past it.
                readS.ReadUint32();
                //解析key
                byte bkey = readS.ReadUint8();
                // XOR decoding starts at rpos, the byte after the key, and covers the command and
                // the start of the body. Applying the same key twice restores the bytes.
                if (IsEncrypt)
                {
                    //重置位置
                    readS.setEncrypt(readS.rpos,bkey);
                }
                reMsg.Cmd = readS.ReadUint32();
                // A packet no longer than the minimum carries only the header, so no body length
                // is read.
                if (buf.Length <= GetMinLen())
                {
                    return;
                }
                reMsg.Msgdata = readS.Readbytes();
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        //打包数据
        public byte[] PackageBuff(uint cmd, byte[] data)
        {
            try
            {
                uint l = (uint)GetMinLen();
                byte key = 0;
                // Offset 5 skips the 4-byte length and the 1-byte key, which stay plain. The
                // command and the start of the body are XORed.
                int index = 5;

                if (IsEncrypt)
                {
                    // Random.Next excludes its upper bound, so the key falls in 1..253. It is
                    // never 0, which setEncrypt treats as "do nothing".
                    key = (byte)rd.Next(1, 254);
                }
                uint dataLen = 0;
                if (data != null && data.Length > 0)
                {
                    dataLen = (uint)data.Length;
                    // For example, a 10-byte body makes l = TCP_PACKET_MIN + DATA_LEN_SIZE + 10.
                    // With no body, l stays at TCP_PACKET_MIN.
                    l = (l + TcpConn.DATA_LEN_SIZE) + dataLen;
                }
                // The array is exactly l bytes long, and setEncrypt bounds its XOR window by the
                // array length.
                byte[] bbuf = BytePool.GetBytesBylen((int)l);
                //清理数据
                writes.SetData(bbuf);
                //包长度
                writes.WriteUint32(l);//4
                //包密钥
                writes.WriteUint8(key);//1
                //主协议
                writes.WriteUint32(cmd);//4
                if (dataLen > 0)
                {
                    //数据长度
                    writes.WriteBytes(data);//4+ bodylen

                }


                if (IsEncrypt)
                {
                    writes.setEncrypt(index, key);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
                return null;
            }
            // getbuffer returns a new array holding bytes rpos..wpos of the pooled buffer, that
            // is, the whole packet.
            return writes.getbuffer();
        }







    }
}
