/*
 * A byte buffer with separate read (rpos) and write (wpos) cursors, used to pack and unpack
 * primitive values. Numbers go through BitConverter, so byte order follows the machine's
 * endianness. Byte arrays and strings carry a 4-byte Int32 length prefix, and a zero length reads
 * back as null or "". Plain writes never grow the buffer; only Append reallocates. setEncrypt XORs
 * a window of the buffer in place. The class is pooled through SafeObjectPool, and ReclaimObject
 * resets it before returning it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

namespace Net
{
    public class NetMemoryStream : SafeObjectPool<NetMemoryStream>
    {
        /// <summary>
        /// The three fields share the same 4 bytes, so a float's bit pattern can be read as a uint
        /// or an int.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        private struct PackFloatXType
        {
            [FieldOffset(0)] public float fv;
            [FieldOffset(0)] public uint uv;
            [FieldOffset(0)] public int iv;
        }
        public const int BUFFER_MAX = 1024;
        /// <summary>
        /// Starts at 1024 bytes. SetData and Append can replace it with an array of another size.
        /// </summary>
        byte[] datas_ = new byte[BUFFER_MAX];
        public int rpos = 0;
        public int wpos = 0;

        public void ReclaimObject()
        {
            clear();
            SafeObjectPool<NetMemoryStream>.ReclaimObject(this);
        }
        public byte[] Data()
        {
            return datas_;
        }
        /// <summary>
        /// The caller's array is used directly, not copied, so later writes change that array.
        /// </summary>
        public void SetData(byte[] data)
        {
            rpos = 0;//读取位置
            wpos = 0;//写入位置
            datas_ = data;
        }
        //char在c#和unity中都是两个字节，所以用byte和sbyte类型来处理
        public Char ReadInt8()
        {
            // The byte becomes a char in the 0–255 range.
            return (char)datas_[rpos++];
        }
        public byte ReadUint8()
        {
            return datas_[rpos++];
        }

        public Int16 ReadInt16()
        {
            // BitConverter throws if fewer than 2 bytes remain from rpos, and in that case rpos is
            // not advanced.
            Int16 val = System.BitConverter.ToInt16(datas_, rpos);
            rpos += sizeof(Int16);
            return val;
        }
        public UInt16 ReadUint16()
        {
            UInt16 val = System.BitConverter.ToUInt16(datas_, rpos);
            rpos += sizeof(UInt16);
            return val;
        }

        public Int32 ReadInt32()
        {
            Int32 val = System.BitConverter.ToInt32(datas_, rpos);
            rpos += sizeof(Int32);
            return val;
        }
        public UInt32 ReadUint32()
        {
            UInt32 val = System.BitConverter.ToUInt32(datas_, rpos);
            rpos += sizeof(UInt32);
            return val;
        }
        public Int64 ReadInt64()
        {
            Int64 val = System.BitConverter.ToInt64(datas_, rpos);
            rpos += sizeof(Int64);
            return val;
        }
        public UInt64 ReadUint64()
        {
            UInt64 val = System.BitConverter.ToUInt64(datas_, rpos);
            rpos += sizeof(UInt64);
            return val;
        }

        public float ReadFloat()
        {
            float val = System.BitConverter.ToSingle(datas_, rpos);
            rpos += sizeof(float);
            return val;
        }
        public double ReadDouble()
        {
            double val = System.BitConverter.ToDouble(datas_, rpos);
            rpos += sizeof(double);
            return val;
        }

        /// <summary>
        /// The length prefix is read first. A negative value, or one larger than what is left up to
        /// the end of the array, throws IndexOutOfRangeException.
        /// </summary>
        public byte[] Readbytes()
        {
            Int32 dataLen = ReadInt32();
            if (dataLen == 0)
            {
                return null;
            }
            checkReadLen(dataLen);
            byte[] readBuff = new byte[dataLen];
            readBytes(readBuff);
            return readBuff;
        }
        void checkReadLen(int dataLen)
        {
            // The limit is the end of the array, not wpos. So for a buffer adopted with SetData,
            // every byte after rpos counts as readable.
            if (dataLen < 0 || dataLen > unReadLen())
            {
                throw new IndexOutOfRangeException("data length out of range: " + dataLen);
            }
        }
        void readBytes(byte[] buf)
        {
            var len = buf.Length;
            for (int i = 0; i < len; ++i)
            {
                buf[i] = datas_[rpos++];
            }
        }

        public string ReadString()
        {
            int dataLen = ReadInt32();
            if (dataLen == 0)
            {
                return "";
            }
            checkReadLen(dataLen);
            byte[] readBuff = new byte[dataLen];
            readBytes(readBuff);
            //解码
            return System.Text.Encoding.UTF8.GetString(readBuff, 0, dataLen);
        }
        /// <summary>
        /// Reads the same way as Readbytes: a length prefix, a bounds check, then a copy into a new
        /// array.
        /// </summary>
        public byte[] ReadBlob()
        {
            int dataLen = ReadInt32();
            if (dataLen == 0)
            {
                return null;
            }
            checkReadLen(dataLen);
            byte[] readBuff = new byte[dataLen];
            readBytes(readBuff);
            return readBuff;
        }

        #region 写入操作

        //主要写入byte[]类型，char bool 都需要通过转型的方式是否需要转sbyte

        /// <summary>
        /// 压入字节 byte[]
        /// </summary>
        /// <param name="data"></param>
        public void WriteBytes(byte[] data)
        {
            // A null or empty array writes nothing at all, not even a zero length prefix.
            if (data == null)
            {
                return;
            }
            int dataLen = data.Length;
            if (dataLen == 0)
            {
                return;
            }
            WriteInt32(dataLen);
            writeBytesIgnoreArrLen(data);
        }
        public void WriteInt8(byte v)
        {
            // There is no capacity check. Writing past the end of the array throws
            // IndexOutOfRangeException.
            datas_[wpos++] = v;
        }
        public void WriteUint8(byte v)
        {
            datas_[wpos++] = v;
        }
        public void WriteUint16(UInt16 v)
        {
            // GetBytes allocates a small new array on every call before the bytes are copied in.
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        public void WriteInt16(Int16 v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        public void WriteInt32(Int32 v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        public void WriteUint32(UInt32 v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        public void WriteInt64(Int64 v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        public void WriteUint64(UInt64 v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        //写入浮点数
        public void WriteFloat(float v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);



        }
        public void WriteDouble(double v)
        {
            byte[] bys = System.BitConverter.GetBytes(v);
            writeBytesIgnoreArrLen(bys);
        }
        /// <summary>
        /// 压入字节流 writeBytes
        /// </summary>
        /// <param name="v"></param>
        public void WriteBlob(byte[] v)
        {
            if (v == null)
            {
                return;
            }
            // The 4 extra bytes are the length prefix. If the blob and its prefix do not fit, the
            // method returns without writing anything.
            uint v_len = (uint)(v.Length + 4);  // (uint32_t)(sizeof(uint32_t)
            if (v_len > space())
            {
                return;
            }
            //写入数据
            WriteBytes(v);
        }
        public void WriteString(string v)
        {
            if (v == null || v.Length == 0)
            {
                return;
            }
            byte[] by = System.Text.Encoding.UTF8.GetBytes(v);
            // The long cast keeps by.Length + 4 from overflowing int before it is compared with
            // space().
            if ((long)by.Length + 4 > space())
            {
                return;
            }
            WriteBytes(by);
        }
        void writeBytesIgnoreArrLen(byte[] data)
        {
            int len = data.Length;
            for (int i = 0; i < len; i++)
            {
                datas_[wpos++] = data[i];
            }
        }
        /// <summary>
        /// 压入字节流
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="offset"></param>
        /// <param name="size"></param>
        /// 
        public void Append(byte[] datas, uint offset, uint size)
        {
            //wpos变了，是整个字节数组后面我没用的空间的第一个位置的下标
            //space余留空间
            if (space() < size)
            {
                // The new capacity is the old length plus twice the incoming size. For example,
                // with a 1024-byte buffer, wpos 1000 and size 100, space is 24, so the new length
                // is 1224. Only the first wpos bytes are carried over.
                byte[] buf = new byte[datas_.Length + size * 2];
                //sourceArray：表示要从中复制数据的数组
                //sourceIndex：sourceArray 中的起始索引。
                //destinationArray：表示要复制到的数组
                //destinationIndex：destinationArray 中的起始索引
                //length：要复制的元素数
                Array.Copy(datas_, 0, buf, 0, wpos);
                datas_ = buf;
            }
            Array.Copy(datas, offset, datas_, wpos, size);
            wpos += (int)size;
        }
        public void readSkip(int skiplen)
        {
            // Skipping moves rpos with no bounds check, so later reads will throw if it has passed
            // the end.
            rpos += skiplen;
        }
        public uint space()
        {
            return (uint)(datas_.Length - wpos);
        }
        public uint length()
        {
            // Counts the bytes written but not yet read.
            return (uint)(wpos - rpos);
        }
        int unReadLen()
        {
            if (rpos < datas_.Length)
            {
                return datas_.Length - rpos;
            }
            return 0;
        }
        public bool readEOF()
        {
            // End of data here means the end of the array, not the write position.
            return datas_.Length - rpos <= 0;
        }
        /// <summary>
        /// 写入数据，写入多少就读多少
        /// </summary>
        public void done()
        {
            // Marks everything written so far as read, so length() becomes 0.
            rpos = wpos;
        }
        /// <summary>
        /// 丢弃掉读取后的数据
        /// </summary>
        public void clear()
        {
            // An array larger than 1024 bytes, whether grown by Append or passed to SetData, is
            // swapped for a new 1024-byte array. A smaller array is kept.
            rpos = wpos = 0;
            if (datas_.Length > BUFFER_MAX)
            {
                datas_ = new byte[BUFFER_MAX];
            }
        }
        public byte[] getbuffer()
        {
            // Returns a new array on every call. After SetData and writing, rpos is 0, so it holds
            // bytes 0..wpos.
            var res = new byte[length()];
            Array.Copy(datas_, rpos, res, 0, length());
            return res;
        }
        public string toString()
        {
            string str = "";
            byte[] res = getbuffer();
            for (int i = 0; i < res.Length; i++)
            {
                // Each byte is written in decimal followed by a space; for example, {1, 255}
                // becomes "1 255 ".
                str += res[i];
                str += " ";
            }
            return str;
        }
        public void setEncrypt(int keyIndex, byte bkey)
        {
            if (bkey == 0)
            {
                return;
            }
            // At most min(len - 1 - MSG_LEN_SIZE, 50) bytes are XORed, starting at keyIndex and
            // stopping early at the end of the array. Running it again with the same key undoes
            // it.
            int len = datas_.Length;
            //datas中最后两位留给自己
            int needlen = len - 1 - TcpConn.MSG_LEN_SIZE;
            needlen = Math.Min(needlen, 50);
            //包长度也是可以变化的呢
            for (int i = 0; i < needlen; i++)
            {
                if (keyIndex >= len)
                {
                    break;
                }
                datas_[keyIndex] = (byte)(datas_[keyIndex] ^ bkey);

                keyIndex++;
            }
        }
        #endregion
    }
}
