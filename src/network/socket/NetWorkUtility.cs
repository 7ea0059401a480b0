/*
 * Builds and parses the wire frame: a 4-byte length, a 4-byte message type id and the protobuf
 * payload, with the integers in BitConverter's machine byte order. The length counts the type id
 * plus the payload, so a 10-byte payload gives length 14 and an 18-byte frame. decode reverses
 * this and returns the type and payload as a ProtoBean.
 */
using Google.Protobuf;
using System;
using System.Text;
using UnityEngine;

namespace network.socket
    {
    public class NetWorkUtility
        {
        public static byte[] encode(IMessage proto)
            {
            byte[] bytes = proto.ToByteArray();
            // The type id comes from SType, looked up by the message's class name.
            int protoType = SType.getType(proto.GetType().Name);
            int len = bytes.Length + 4;
            byte[] result = new byte[len + 4];
            Array.Copy(BitConverter.GetBytes(len), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(protoType), 0, result, 4, 4);
            Array.Copy(bytes, 0, result, 8, bytes.Length);

            return result;
            }

        public static ProtoBean decode(byte[] message)
            {
            if (message == null || message.Length < 8)
                {
                throw new ArgumentException("Message too short");
                }

            byte[] lenBytes = new byte[4];

            Array.Copy(message, 0, lenBytes, 0, 4);
            int length = BitConverter.ToInt32(lenBytes, 0);

            byte[] protoBytes = new byte[4];
            Array.Copy(message, 4, protoBytes, 0, 4);
            int protoType = BitConverter.ToInt32(protoBytes, 0);

            //实际数据的长度=包据长度 - 协议号长度 
            int dataLength = length - 4;
            // Rejects a length that claims more payload than the array holds; extra trailing bytes
            // are ignored.
            if (dataLength < 0 || dataLength > message.Length - 8)
                {
                throw new ArgumentException("Invalid packet length: " + length);
                }

            byte[] data = new byte[dataLength];
            Array.Copy(message, 8, data, 0, data.Length);

            ProtoBean bean = new ProtoBean();
            bean.setProto(data);
            bean.setType(protoType);
            return bean;
            }
        }
    }
