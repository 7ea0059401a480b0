/*
 * Keeps a growable byte buffer used as a write-then-read message stream: each Write method appends
 * to the end and each Read method removes bytes from the front. Every append and every read
 * allocates a new array and copies what remains, so the buffer is always exactly as long as the
 * unread data. Strings are stored as a two-byte length from WriteShort followed by their UTF-8
 * bytes, which ReadUTF expects in that order. Reads on too little data return 0, null or an empty
 * string instead of throwing.
 */
using UnityEngine;  
using System;  
public class BytesArray : UnityEngine.Object
{  
    private byte[] bytes = null; 
    /// <summary>
    /// Count of unread bytes, set to bytes.Length after each write and read; it stays 0 while
    /// nothing has been written.
    /// </summary>
    int bytesAvailable = 0;//剩余字节数
    public BytesArray()  
    {  
    }  
    public BytesArray(byte[] p_bytes)
    {
        // Because the buffer is still null here, the given array is kept by reference rather than
        // copied.
        WriteBytes(p_bytes);
    }
    public void WriteByte(byte data)  
    {  
        byte[] b = new byte[1];  
        b[0] = data;  
        if (bytes != null)  
        {  
            // Example: appending to a 3-byte buffer makes a 4-byte array with the old bytes at
            // indexes 0 to 2 and the new byte at index 3.
            byte[] newBytes = new byte[bytes.Length + 1];  
            Array.Copy(bytes,0, newBytes, 0, bytes.Length);  
            Array.Copy(b, 0, newBytes, bytes.Length, 1);  
            bytes = newBytes;  
        }  
        else  
        {  
            bytes = b;  
        }  
       bytesAvailable = bytes.Length;  
    }  
    public void WriteInt(int data)  
    {  
        if (bytes != null)  
        {  
            byte[] newBytes = new byte[bytes.Length + 4];  
            Array.Copy(bytes, 0, newBytes, 0, bytes.Length);              
            // The true flag matches the one ReadInt passes to TypeConvert.getInt, so an int
            // written here reads back through the same conversion.
            Array.Copy(TypeConvert.getBytes(data,true), 0, newBytes, bytes.Length, 4);  
            bytes = newBytes;  
        }  
        else  
        {  
            bytes = TypeConvert.getBytes(data,true);  
        }  
        bytesAvailable = bytes.Length;  
    }  
    public void WriteShort(short data)  
    {  
        if (bytes != null)  
        {  
            byte[] newBytes = new byte[bytes.Length + 2];  
            Array.Copy(bytes, 0, newBytes, 0, bytes.Length);  
            Array.Copy(TypeConvert.getBytes(data,true), 0, newBytes, bytes.Length, 2);  
            bytes = newBytes;  
        }  
        else  
        {  
            bytes = TypeConvert.getBytes(data,true);  
        }  
        bytesAvailable = bytes.Length;  
    }  
    public void WriteUTF(string data)  
    {  
        if (bytes != null)  
        {  
            byte[] newBytes = System.Text.Encoding.UTF8 .GetBytes(data);  
            // WriteShort appends the length prefix to bytes first, so the copy below already
            // includes it and the UTF-8 data lands after it; byte counts above 32767 wrap when
            // cast to short.
            WriteShort((short)newBytes.Length);  
            byte[] temp = new byte[bytes.Length + newBytes.Length];  
            Array.Copy(bytes, 0, temp, 0, bytes.Length);  
            Array.Copy(newBytes, 0, temp, bytes.Length, newBytes.Length);  
            bytes = temp;  
        }  
        else  
        {  
            // On an empty buffer the length prefix is written first, then the UTF-8 bytes.
            byte[] utfBytes = System.Text.Encoding.UTF8.GetBytes(data);  
            WriteShort((short)utfBytes.Length);  
            WriteBytes(utfBytes);  
        }  
        bytesAvailable = bytes.Length;  
    }  
    public void WriteBytes(byte[] p_bytes)  
    {  
        if (bytes != null)  
        {  
            byte[] newBytes = new byte[bytes.Length + p_bytes.Length];  
            Array.Copy(bytes, 0, newBytes, 0, bytes.Length);  
            Array.Copy(p_bytes, 0, newBytes, bytes.Length, p_bytes.Length);  
            bytes = newBytes;  
        }  
        else  
        {  
            // An empty buffer takes the caller's array itself, not a copy, so changes to that
            // array show here until the next write or read replaces it.
            bytes = p_bytes;  
        }  
        bytesAvailable = bytes.Length;  
    }  
    public  BytesArray ReadBytes(int len)  
    {  
        // Returns null without consuming anything when fewer than len bytes remain. Example:
        // reading 2 from a 5-byte buffer returns a new BytesArray of 2 bytes and leaves 3 here.
        if (bytes != null && bytes.Length >= len)  
        {  
            byte[] buffer = new byte[len];  
            Array.Copy(bytes, 0, buffer, 0, len);  
            byte[] temp = new byte[bytes.Length - len];  
            Array.Copy(bytes, len, temp, 0, temp.Length);  
            bytes = temp;  
            bytesAvailable = bytes.Length;
            BytesArray ba = new BytesArray(buffer);
            return ba;  
        }  
        return null;  
    }  
    public  byte ReadByte()  
    {  
        if (bytes != null && bytes.Length >= 1)  
        {  
            byte[] buffer = new byte[1];  
            Array.Copy(bytes, 0, buffer, 0, 1);  
            byte[] temp = new byte[bytes.Length - 1];  
            Array.Copy(bytes, 1, temp, 0, temp.Length);  
            bytes = temp;
            bytesAvailable = bytes.Length;
            return buffer[0];  
        }  
        // Zero is also a valid byte, so the return value alone cannot tell an empty buffer from a
        // zero byte.
        return 0;  
    }  
    /// <summary>
    /// Peeks at the first four bytes of any array without changing it, decoding them as ReadInt
    /// does; fewer than four bytes give 0.
    /// </summary>
    public  static int GetHeadInt(byte[] bytes)  
    {  
        if (bytes != null && bytes.Length >= 4)  
        {  
            byte[] buffer = new byte[4];  
            Array.Copy(bytes, 0, buffer, 0, 4);              
            return TypeConvert.getInt(buffer,true);  
        }  
        return 0;  
    }  
    public  int ReadInt()  
    {  
        if (bytes != null && bytes.Length >= 4)  
        {  
            byte[] buffer = new byte[4];  
            Array.Copy(bytes, 0, buffer, 0, 4);  
            byte[] temp = new byte[bytes.Length - 4];  
            Array.Copy(bytes, 4, temp, 0, temp.Length);  
            bytes = temp;  
            bytesAvailable = bytes.Length;
            return TypeConvert.getInt(buffer,true);  
        }  
        return 0;  
    }  
    public  short ReadShort()  
    {  
        if (bytes != null && bytes.Length >= 2)  
        {  
            byte[] buffer = new byte[2];  
            Array.Copy(bytes, 0, buffer, 0, 2);  
            byte[] temp = new byte[bytes.Length - 2];  
            Array.Copy(bytes, 2, temp, 0, temp.Length);  
            bytes = temp;  
            bytesAvailable = bytes.Length;
            return TypeConvert.getShort(buffer,true);  
        }  
        return 0;  
    }  
    public  string ReadUTF()  
    {  
        // Needs at least two bytes for the length. Otherwise
        // it returns empty and consumes nothing.
        if (bytes != null && bytes.Length >= 2)  
        {  
            short len = ReadShort();  
            // ReadShort has already removed the two length bytes, so this rejection leaves the
            // buffer two bytes shorter. Example: with 5 bytes left and a length of 3, all 5 are
            // consumed and 3 are decoded.
            if (len < 0 || len > bytes.Length)  
            {  
                return string.Empty;  
            }  
            byte[] buffer = new byte[len];  
            Array.Copy(bytes, 0, buffer, 0, len);  
            byte[] temp = new byte[bytes.Length - len];  
            Array.Copy(bytes, len, temp, 0, temp.Length);  
            bytes = temp;
            bytesAvailable = bytes.Length;
            return System.Text.Encoding.UTF8.GetString(buffer);  
        }  
        return string.Empty;  
    }  
    /// <summary>
    /// Replaces the buffer by reference and leaves bytesAvailable unchanged, so GetBytesAvailable
    /// keeps the previous count until the next write or read.
    /// </summary>
    public void SetBytesData(byte[] p_bytes)  
    {  
        bytes = p_bytes;  
    }  
  
    public byte[] GetBytesData()  
    {  
        return this.bytes;  
    }  
    public int GetBytesAvailable()
    {
        return this.bytesAvailable;
    }
    public int GetBytesLength()
    {
        // Throws NullReferenceException if nothing has been written yet, whereas GetBytesAvailable
        // returns 0 then.
        return this.bytes.Length;
    }
}
