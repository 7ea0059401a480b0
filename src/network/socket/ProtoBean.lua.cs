/*
 * Holds one decoded message: its numeric type id, which NetWorkEventMgr uses to pick handlers, and
 * its raw protobuf payload bytes, stored as given without copying.
 */
namespace network.socket
    {
    public class ProtoBean
        {
        //SType 协议的类型,SType类有已经编号的协议类型
        private int type=0;

        //具体的接收数据
        private byte[] proto = null;

        public int getType()
            {
            return this.type;
            }

        public void setType(int type)
            {
            this.type = type;
            }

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
