/*
 * Builds outgoing client WebSocket frames. The constructors copy a slice of the payload, form the
 * first header byte from the final bit and the frame type, and let each of the socket's extensions
 * adjust that byte and re-encode the payload. Get serializes the frame as the header, a masked
 * length field, a fresh random four-byte masking key and the XOR-masked payload. Fragment splits a
 * long text or binary frame: it trims this frame to the first chunk and returns the continuation
 * frames, so this frame goes out first and the returned ones follow in order.
 */
using System;
using System.IO;
using System.Security.Cryptography;

using BestHTTP.WebSocket.Extensions;

namespace BestHTTP.WebSocket.Frames
{
    public sealed class WebSocketFrame
    {
        public static readonly byte[] NoData = new byte[0];

        /// <summary>
        /// One shared generator; Get draws a new masking key from it for every serialization.
        /// </summary>
        private static readonly RandomNumberGenerator MaskingKeyGenerator = RandomNumberGenerator.Create();

        public WebSocketFrame(WebSocket webSocket, WebSocketFrameTypes type, byte[] data)
            : this(webSocket, type, data, true)
        { }

        public WebSocketFrame(WebSocket webSocket, WebSocketFrameTypes type, byte[] data, bool useExtensions)
            :this(webSocket, type, data, 0, data != null ? (ulong)data.Length : 0, true, useExtensions)
        {
        }

        public WebSocketFrame(WebSocket webSocket, WebSocketFrameTypes type, byte[] data, bool isFinal, bool useExtensions)
            : this(webSocket, type, data, 0, data != null ? (ulong)data.Length : 0, isFinal, useExtensions)
        {
        }

        /// <summary>
        /// Only Data[pos, pos + length) is copied, and both values are cast to int. When data is
        /// null, Data stays null and Get later substitutes NoData.
        /// </summary>
        public WebSocketFrame(WebSocket webSocket, WebSocketFrameTypes type, byte[] data, ulong pos, ulong length, bool isFinal, bool useExtensions)
        {
            this.Type = type;
            this.IsFinal = isFinal;
            this.UseExtensions = useExtensions;

            if (data != null)
            {
                this.Data = new byte[length];
                Array.Copy(data, (int)pos, this.Data, 0, (int)length);
            }
            else
                data = NoData;

            byte finalBit = (byte)(this.IsFinal ? 0x80 : 0);

            // Bit 0x80 is the final flag; the type's value fills the low bits.
            Header = (byte)(finalBit | (byte)this.Type);

            if (UseExtensions && webSocket != null && webSocket.Extensions != null)
                for (int i = 0; i < webSocket.Extensions.Length; ++i)
                {
                    IExtension ext = webSocket.Extensions[i];
                    if (ext != null)
                    {
                        // Extensions run in array order, and each one sees the header and Data as
                        // left by the previous one, since Data is reassigned. Frames built with
                        // useExtensions false skip this step, including every continuation that
                        // Fragment creates.
                        Header |= ext.GetFrameHeader(this, Header);
                        Data = ext.Encode(this);
                    }
                }            
        }

        #region Properties

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private WebSocketFrameTypes type;
        public WebSocketFrameTypes Type
        {
            get { return type; }
            private set { type = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isFinal;
        public bool IsFinal
        {
            get { return isFinal; }
            private set { isFinal = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte header;
        public byte Header
        {
            get { return header; }
            private set { header = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte[] data;
        public byte[] Data
        {
            get { return data; }
            private set { data = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool useExtensions;
        public bool UseExtensions
        {
            get { return useExtensions; }
            private set { useExtensions = value; }
        }

        #endregion

        public byte[] Get()
        {
            if (this.Data == null)
                this.Data = NoData;

            using (MemoryStream stream = new MemoryStream(this.Data.Length + 9))
            {
                stream.WriteByte(this.Header);

                // The 0x80 bit marks the payload as masked. For example, a 300-byte payload writes
                // 0xFE followed by the two big-endian bytes 0x01 0x2C.
                if (this.Data.Length < 126)
                    stream.WriteByte((byte)(0x80 | (byte)this.Data.Length));
                else if (this.Data.Length < 65535)
                {
                    stream.WriteByte((byte)(0x80 | 126));

                    // Length fields go out in network (big-endian) order, so they are reversed on
                    // little-endian hosts.
                    byte[] length = BitConverter.GetBytes((UInt16)this.Data.Length);
                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(length, 0, length.Length);

                    stream.Write(length, 0, length.Length);
                }
                else
                {
                    stream.WriteByte((byte)(0x80 | 127));

                    byte[] length = BitConverter.GetBytes((UInt64)this.Data.Length);
                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(length, 0, length.Length);

                    stream.Write(length, 0, length.Length);
                }

                var maskingKey = new byte[4];
                MaskingKeyGenerator.GetBytes(maskingKey);
                stream.Write(maskingKey, 0, maskingKey.Length);

                // The key repeats every four bytes, so payload byte 5 is XORed with maskingKey[1].
                for (int i = 0; i < this.Data.Length; ++i)
                    stream.WriteByte((byte)(this.Data[i] ^ maskingKey[i % 4]));

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Returns null when nothing is split: no data, a type other than text or binary, or a
        /// payload that already fits.
        /// </summary>
        public WebSocketFrame[] Fragment(ushort maxFragmentSize)
        {
            if (this.Data == null)
                return null;

            if (this.Type != WebSocketFrameTypes.Binary && this.Type != WebSocketFrameTypes.Text)
                return null;

            if (this.Data.Length <= maxFragmentSize)
                return null;

            this.IsFinal = false;
            // Clearing bit 0x80 drops only the final flag and keeps the type and extension bits.
            this.Header &= 0x7F; // clear final bit

            // Counts only the continuation frames, because the first chunk stays in this frame.
            // With 10 bytes and a maximum of 4, the result is 2 (bytes 4–7 and 8–9). With 8 bytes,
            // it is 1.
            int frameCount = this.Data.Length / maxFragmentSize + (this.Data.Length % maxFragmentSize == 0 ? -1 : 0);

            WebSocketFrame[] frames = new WebSocketFrame[frameCount];

            ulong pos = maxFragmentSize;

            while (pos < (ulong)this.Data.Length)
            {
                ulong count = Math.Min(maxFragmentSize, (ulong)this.Data.Length - pos);
                // frames.Length - frameCount-- fills the array from index 0 upward. The slice that
                // reaches the end of Data is marked final.
                frames[frames.Length - frameCount--] = new WebSocketFrame(null, WebSocketFrameTypes.Continuation, this.Data, pos, count, (pos + count >= (ulong)this.Data.Length), false);
                pos += count;
            }

            // Data is trimmed only after the loop, because the continuations copy their slices
            // from the full original buffer.
            byte[] newBuffer = new byte[(int)maxFragmentSize];

            Array.Copy(this.Data, 0, newBuffer, 0, (int)maxFragmentSize);

            this.Data = newBuffer;

            return frames;
        }
    }
}
