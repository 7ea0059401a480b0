/*
 * Holds one encoded frame waiting in NetWorkConnect's send queue; its bytes, header included, are
 * kept as given.
 */
using UnityEngine;

namespace network.socket
    {
    /// <summary>
    /// 封装协议Bean 
    /// </summary>
    public class Protocal : UnityEngine.Object
        {
        //具体数据 
        private byte[] proto= null;

        public byte[] getProto()
            {
            return this.proto;
            }

        public void setProto(byte[] proto)
            {
            this.proto = proto;
            }
        }
    }
