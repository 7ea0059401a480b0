/*
 * Builds and parses a byte buffer for binary messages. Append writes allocate a new array one
 * value larger and copy the old content in, while the overloads that take a position overwrite
 * existing bytes in place after a bounds check. Reads either take an explicit position or use the
 * internal cursor, and only the parameterless reads move that cursor. Positional writes and all
 * reads of shorts and ints use big-endian order, floats use BitConverter in the machine's byte
 * order, and strings are a 2-byte length followed by UTF-8 bytes. A reader must therefore call the
 * read methods in the order the values were written.
 */
using System;
using System.Text;

public class FastBytesArray
{
    /// <summary>
    /// Backing storage, where null means nothing has been written yet. Append writes replace it
    /// with a new array, so an array obtained earlier from GetBytes does not see later appends.
    /// </summary>
    private byte [] bytes;
    /// <summary>
    /// Read cursor for the parameterless Read methods. It starts at 0, no write moves it, and
    /// Destroy does not reset it. The pos parameters of the positional overloads hide this field.
    /// </summary>
    private int pos;

    public FastBytesArray()
    {
    }

    /// <summary>
    /// Wraps the given array directly, without copying it. Positional writes therefore change the
    /// caller's array until an append swaps in a new one.
    /// </summary>
    public FastBytesArray(byte [] p_bytes)
    {
        bytes = p_bytes;
    }

    /// <summary>
    /// Overwrites one existing byte. There is no explicit range check, so a pos outside the array
    /// throws the runtime's index exception instead of "write byte error".
    /// </summary>
    public void WriteByte(byte data, int pos)
    {
        if (bytes != null)
        {
            bytes[pos] = data;
        }
        else
        {
            throw new Exception("write byte error");
        }
    }

    /// <summary>
    /// Every append copies the whole buffer, so building n bytes one at a time copies about n²/2
    /// bytes in total.
    /// </summary>
    public void WriteByte(byte data)
    {
        byte[] single = new byte[1];
        single[0] = data;
        if (bytes != null)
        {
            byte[] result = new byte[bytes.Length + 1];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            Array.Copy(single, 0, result, bytes.Length, 1);
            bytes = result;
        }
        else
        {
            bytes = single;
        }
    }

    public void WriteInt(int data)
    {
        if (bytes != null)
        {
            byte[] result = new byte[bytes.Length + 4];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            Array.Copy(TypeConvert.getBytes(data, true), 0, result, bytes.Length, 4);
            bytes = result;
        }
        else
        {
            bytes = TypeConvert.getBytes(data, true);
        }
    }

    public void WriteInt(int data, int pos)
    {
        // Needs four bytes starting at pos, so a 10-byte buffer accepts pos 0 to 6.
        if (bytes != null && bytes.Length >= pos + 4)
        {
            // Stores big-endian: 0x01020304 at pos 0 gives 01 02 03 04. The arithmetic shift of a
            // negative value does no harm, because each step keeps only the low 8 bits.
            bytes[pos + 3] = (byte)(data & 0xFF);
            data >>= 8;
            bytes[pos + 2] = (byte)(data & 0xFF);
            data >>= 8;
            bytes[pos + 1] = (byte)(data & 0xFF);
            data >>= 8;
            bytes[pos] = (byte)(data & 0xFF);
        }
        else
        {
            throw new Exception("write int error");
        }
    }

    public void WriteShort(short data)
    {
        if (bytes != null)
        {
            byte[] result = new byte[bytes.Length + 2];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            Array.Copy(TypeConvert.getBytes(data, true), 0, result, bytes.Length, 2);
            bytes = result;
        }
        else
        {
            bytes = TypeConvert.getBytes(data, true);
        }
    }

    public void WriteUShort(ushort data)
    {
        if (bytes != null)
        {
            byte[] result = new byte[bytes.Length + 2];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            // Copies the last two of the four bytes that getBytes returns for the value widened to
            // int.
            Array.Copy(TypeConvert.getBytes((int)data, true), 2, result, bytes.Length, 2);
            bytes = result;
        }
        else
        {
            bytes = new byte[2];
            Array.Copy(TypeConvert.getBytes((int)data, true), 2, bytes, 0, 2);
        }
    }

    public void WriteShort(short data, int pos)
    {
        // Big-endian like WriteInt(int, int): 0x1234 at pos 4 puts 0x12 at index 4 and 0x34 at
        // index 5.
        if (bytes != null && bytes.Length >= pos + 2)
        {
            bytes[pos + 1] = (byte)(data & 0xFF);
            data >>= 8;
            bytes[pos] = (byte)(data & 0xFF);
        }
        else
        {
            throw new Exception("write short error");
        }
    }

    public void WriteUShort(ushort data, int pos)
    {
        if (bytes != null && bytes.Length >= pos + 2)
        {
            bytes[pos + 1] = (byte)(data & 0xFF);
            data >>= 8;
            bytes[pos] = (byte)(data & 0xFF);
        }
        else
        {
            throw new Exception("write short error");
        }
    }

    public void WriteUTF(string data)
    {
        if (bytes != null)
        {
            byte[] utf = Encoding.UTF8.GetBytes(data);
            // The prefix is appended first, and that call reassigns bytes, so the length used
            // below already includes it and the payload lands after it. For example, "ab" on a
            // 3-byte buffer grows it to 5 bytes, then to 7. The prefix counts UTF-8 bytes, not
            // characters, so "é" gets the prefix 2.
            WriteShort((short)utf.Length);
            byte[] result = new byte[bytes.Length + utf.Length];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            Array.Copy(utf, 0, result, bytes.Length, utf.Length);
            bytes = result;
        }
        else
        {
            // On an empty buffer start from an empty array so the length prefix is written too.
            bytes = new byte[0];
            WriteUTF(data);
        }
    }

    /// <summary>
    /// Overwrites a prefixed string in place without growing the buffer. Bytes after the payload
    /// keep their old values.
    /// </summary>
    public void WriteUTF(string data, int pos)
    {
        if (bytes != null)
        {
            byte[] utf = Encoding.UTF8.GetBytes(data);
            // The bounds check covers the 2 prefix bytes and the payload.
            if (bytes.Length >= pos + 2 + utf.Length)
            {
                short len = (short)utf.Length;
                bytes[pos + 1] = (byte)(len & 0xFF);
                len >>= 8;
                bytes[pos] = (byte)(len & 0xFF);
                Array.Copy(utf, 0, bytes, pos + 2, utf.Length);
            }
            else
            {
                throw new Exception("write utf error");
            }
        }
        else
        {
            throw new Exception("write utf error");
        }
    }

    public void WriteFloat(float f)
    {
        // BitConverter uses the machine's byte order, not the big-endian layout used for ints and
        // shorts, so ReadFloat is the only matching reader.
        byte[] floatBytes = BitConverter.GetBytes(f);
        if (bytes != null)
        {
            byte[] result = new byte[bytes.Length + 4];
            Array.Copy(bytes, 0, result, 0, bytes.Length);
            Array.Copy(floatBytes, 0, result, bytes.Length, 4);
            bytes = result;
        }
        else
        {
            bytes = floatBytes;
        }
    }

    public void WriteFloat(float f, int pos)
    {
        byte[] floatBytes = BitConverter.GetBytes(f);
        if (bytes != null && bytes.Length >= pos + 4)
        {
            bytes[pos] = floatBytes[0];
            bytes[pos + 1] = floatBytes[1];
            bytes[pos + 2] = floatBytes[2];
            bytes[pos + 3] = floatBytes[3];
        }
        else
        {
            throw new Exception("write short error");
        }
    }

    public byte ReadByte(int pos)
    {
        // For a non-negative pos, the check Length >= pos + 1 accepts exactly the valid indexes 0
        // to Length - 1.
        if (bytes != null && bytes.Length >= 1 + pos)
        {
            return bytes[pos];
        }
        throw new Exception("read byte error");
    }

    public byte ReadByte()
    {
        // The post-increment moves the cursor before the positional read runs, so the cursor has
        // advanced even if that read throws. The other parameterless reads advance only after a
        // successful read.
        return ReadByte(pos++);
    }

    public short ReadShort(int pos)
    {
        if (bytes != null && bytes.Length >= 2 + pos)
        {
            short value = 0;
            // Reads a signed big-endian value: bytes FF FE yield -2. Shifting 0x00FF left by 8
            // inside a short gives -256, and then the low byte is OR-ed in.
            value |= (short)(bytes[pos] & 0xFF);
            value <<= 8;
            value |= (short)(bytes[pos + 1] & 0xFF);
            return value;
        }
        throw new Exception("read short error");
    }

    public short ReadShort()
    {
        short value = ReadShort(pos);
        pos += 2;
        return value;
    }

    public ushort ReadUShort(int pos)
    {
        if (bytes != null && bytes.Length >= 2 + pos)
        {
            ushort value = 0;
            // Same layout read as unsigned: bytes FF FE yield 65278.
            value |= (ushort)(bytes[pos] & 0xFF);
            value <<= 8;
            value |= (ushort)(bytes[pos + 1] & 0xFF);
            return value;
        }
        throw new Exception("read short error");
    }

    public ushort ReadUShort()
    {
        ushort value = ReadUShort(pos);
        pos += 2;
        return value;
    }

    public int ReadInt(int pos)
    {
        if (bytes != null && bytes.Length >= 4 + pos)
        {
            int value = 0;
            // Big-endian: bytes 01 02 03 04 yield 0x01020304. A first byte of 0x80 or more makes
            // the result negative.
            value |= bytes[pos] & 0xFF;
            value <<= 8;
            value |= bytes[pos + 1] & 0xFF;
            value <<= 8;
            value |= bytes[pos + 2] & 0xFF;
            value <<= 8;
            value |= bytes[pos + 3] & 0xFF;
            return value;
        }
        throw new Exception("read short error");
    }

    public int ReadInt()
    {
        int value = ReadInt(pos);
        pos += 4;
        return value;
    }

    public string ReadUTF(int pos)
    {
        // Requires the 2-byte prefix from pos. The declared length itself is not bounds-checked
        // before the copy.
        if (bytes != null && bytes.Length >= 2 + pos)
        {
            // The prefix is read as a signed short, so the length here is at most 32767.
            int len = ReadShort(pos);
            byte[] utf = new byte[len];
            Array.Copy(bytes, pos + 2, utf, 0, len);
            return Encoding.UTF8.GetString(utf);
        }
        throw new Exception("read utf error");
    }

    public string ReadUTF()
    {
        if (bytes != null && bytes.Length >= 2 + pos)
        {
            int len = ReadShort(pos);
            byte[] utf = new byte[len];
            Array.Copy(bytes, pos + 2, utf, 0, len);
            // Skips both the prefix and the payload, so a 3-byte string advances the cursor by 5.
            pos += len + 2;
            return Encoding.UTF8.GetString(utf);
        }
        throw new Exception("read utf error");
    }

    public float ReadFloat(int pos)
    {
        if (bytes != null && bytes.Length >= 4 + pos)
        {
            // Reads in the machine's byte order, matching WriteFloat.
            return BitConverter.ToSingle(bytes, pos);
        }
        throw new Exception("read short error");
    }

    public float ReadFloat()
    {
        float value = ReadFloat(pos);
        pos += 4;
        return value;
    }

    public static int GetByteLen(string[] data)
    {
        int len = 0;
        for (int i = 0; i < data.Length; i++)
        {
            // Each string costs its UTF-8 byte count plus the 2-byte prefix that WriteUTF adds.
            // For {"a", "bc"} that is 3 + 4 = 7, and an empty array gives 0.
            len += Encoding.UTF8.GetByteCount(data[i]) + 2;
        }
        return len;
    }

    public static int GetByteLen(string data)
    {
        return Encoding.UTF8.GetByteCount(data) + 2;
    }

    /// <summary>
    /// Returns the backing array itself, not a copy. It is null when nothing has been written or
    /// after Destroy.
    /// </summary>
    public byte[] GetBytes()
    {
        return bytes;
    }

    /// <summary>
    /// Total buffer length, independent of the read cursor, so it does not shrink as values are
    /// read.
    /// </summary>
    public int BytesAvailable {
        get { return bytes.Length; }
    }

    /// <summary>
    /// Drops the buffer, so the next append starts a new one and positional writes and reads throw
    /// until then. The read cursor keeps its value.
    /// </summary>
    public void Destroy()
    {
        bytes = null;
    }
}
